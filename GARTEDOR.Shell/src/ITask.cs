/*
 * Contract for a reversible step: run it, undo it, describe it.
 */
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;

namespace GARTEDOR.Shell
{
   public interface ITask
    {
        bool Process();
       void Rollback();
        string Description { get; }


    }
}
