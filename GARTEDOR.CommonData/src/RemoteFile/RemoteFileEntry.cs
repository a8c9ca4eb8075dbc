/*
 * Declares an empty internal class with no members in RemoteFile.
 */
namespace GARTEDOR.CommonData.RemoteFile
{
    class RemoteFileEntry
    {
    }
}
