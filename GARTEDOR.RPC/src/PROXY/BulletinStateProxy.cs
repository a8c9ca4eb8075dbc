/*
 * Static stubs that forward BulletinState lookups to remote BulletinStateDO methods through the
 * inherited Call. They cover Get by flag, Count, and Select with optional where text, order-by
 * text and int record arguments, and nothing is cached between calls.
 */
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class BulletinStateProxy: ProxyBase
    {
        /// <summary>
        /// The flag string is the only key sent to the remote get.
        /// </summary>
        public static BulletinState Get(string flag)
        {
            return Call<BulletinState>("BulletinStateDO.get", flag);
        }
        public static int Count()
        {
            return Call<int>("BulletinStateDO.count");
        }
        public static int Count(string where)
        {
            // A null or empty where falls back to the parameterless Count, so no where argument is
            // sent.
            if (string.IsNullOrEmpty(where))
                return Count();
            return Call<int>("BulletinStateDO.count", where);
        }
        public static BulletinStateList Select()
        {
            return Call<BulletinStateList>("BulletinStateDO.select");
        }
        public static BulletinStateList Select(string where)
        {
            // Same fallback: a null or empty where becomes the parameterless Select.
            if (string.IsNullOrEmpty(where))
                return Select();
            return Call<BulletinStateList>("BulletinStateDO.select", where);
        }
        /// <summary>
        /// From here on, where is sent as given even when null or empty.
        /// </summary>
        public static BulletinStateList Select(string where, int record1)
        {
            return Call<BulletinStateList>("BulletinStateDO.select", where, record1);
        }
        public static BulletinStateList Select(string where, int record0, int record1)
        {
            return Call<BulletinStateList>("BulletinStateDO.select", where, record0, record1);
        }
        /// <summary>
        /// A string second argument makes C# pick this overload over Select(where, int).
        /// </summary>
        public static BulletinStateList Select(string where, string orderBy)
        {
            return Call<BulletinStateList>("BulletinStateDO.select", where, orderBy);
        }
        public static BulletinStateList Select(string where, string orderBy, int record1)
        {
            return Call<BulletinStateList>("BulletinStateDO.select", where, orderBy, record1);
        }
        public static BulletinStateList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<BulletinStateList>("BulletinStateDO.select", where, orderBy, record0, record1);
        }
    }
}
