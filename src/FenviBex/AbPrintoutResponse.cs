/*
 * Plain pair of a document URL and an attachment path, without serialization attributes.
 */
namespace FenviBex
{
    public class AbPrintoutResponse
    {
        public string DocumentURL;
        public string AttachmentPath;
    }
}
