namespace EncryptInterface
{
    /// <summary>
    /// Encrypts a numeric code.
    /// </summary>
    public interface EncryptInterface
    {
        long Encrpt(int code);
    }
}
