// Stand-in for db4o (Db4objects.Db4o.Db4oFactory): opens a database file.
using Db4objects.Db4o.Config;

namespace Db4objects.Db4o
{
    public static class Db4oFactory
    {
        private class Configuration : IConfiguration
        {
        }

        public static IConfiguration Configure()
        {
            return new Configuration();
        }

        /// <summary>
        /// Opens the file, creating an empty one if it is missing, and reads the objects stored in it.
        /// </summary>
        public static IObjectContainer OpenFile(IConfiguration config, string databaseFileName)
        {
            return new FileContainer(databaseFileName);
        }
    }
}
