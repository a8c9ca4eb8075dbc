/*
 * Public static fields share one task form, process info and task list; each starts null.
 */
using GARTEDOR.Shell;

namespace AutoUpgrade
{
    public static class Global
    {
        public static TaskExecuteForm TaskForm;

        public static ProcessInfo ClientProcessInfo;

        public static TaskList TaskList;
    }
}
