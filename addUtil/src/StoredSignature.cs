/*
 * Keeps a signature byte array given at construction and returns that same array, null included.
 */
namespace addUtil
{
    public class StoredSignature
    {
        private byte[] m_rgbSig = null;

        public StoredSignature (byte[] rgbSig)
        {
            m_rgbSig = rgbSig;
        }

        public byte[] GetSig ()
        {
            return m_rgbSig;
        }
    }
}
