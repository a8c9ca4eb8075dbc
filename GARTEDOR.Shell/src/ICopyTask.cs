/*
 * Contract for a copy step run against a TaskList, returning success.
 */
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;

namespace GARTEDOR.Shell
{
   public interface ICopyTask
    {
        bool Process(TaskList lstTask);


    }
}
