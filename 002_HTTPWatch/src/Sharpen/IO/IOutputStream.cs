/*
 * Declares the write, flush and close operations of a byte output stream.
 */
namespace Sharpen.IO
{
    public interface IOutputStream
    {
        void Close();
        void Flush();
        void Write(int i);
        void Write(byte[] bytes);
        void Write(byte[] bytes, int offset, int length);
    }
}
