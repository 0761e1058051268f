/*
 * Implementing types serialise themselves by writing to a supplied DataWriter.
 */
namespace cfg.marshal
{
    public interface IMarshaller
    {
        void Write(DataWriter io);
    }
}
