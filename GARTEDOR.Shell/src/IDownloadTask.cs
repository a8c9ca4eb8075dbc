/*
 * Contract for a download step returning status and size via ref.
 */
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;

namespace GARTEDOR.Shell
{
    public interface IDownloadTask
    {
        bool Process(ref int status, ref long fileSize);

    }
}
