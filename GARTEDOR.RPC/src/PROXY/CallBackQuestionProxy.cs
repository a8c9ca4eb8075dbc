/*
 * Static remote-query helpers for CallBackQuestion records, each turning a CallBackQuestionDO
 * method name plus arguments into an inherited Call<T> and returning the typed result. The first
 * region reads through get, count and select, with optional filter, ordering and record0/record1
 * arguments. The second region uses the getWith, countWith and selectWith names, adds selections
 * by company and by type plus company, and returns the same CallBackQuestion types. No state is
 * kept; each method is one independent call.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class CallBackQuestionProxy : ProxyBase
    {
        #region ----- 单表基本记录查询操作 -----

        public static CallBackQuestion Get(string questionId)
        {
            return Call<CallBackQuestion>("CallBackQuestionDO.get", questionId);
        }

        public static CallBackQuestion Get(string questionId, DateTime version)
        {
            return Call<CallBackQuestion>("CallBackQuestionDO.get", questionId);
        }

        public static int Count()
        {
            return Call<int>("CallBackQuestionDO.count");
        }


        public static int Count(String @where)
        {
            // Null or empty where falls back to Count(), so the filtered remote count only ever
            // receives a non-empty string.
            if(string.IsNullOrEmpty(@where))
            {
				return Count();
            }
			else
			{
                return Call<int>("CallBackQuestionDO.count", @where);
            }
        }

        public static CallBackQuestionList Select()
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.select");
        }

        public static CallBackQuestionList Select(String @where)
        {
            // Same fallback as Count: Select("") and Select(null) both become the parameterless
            // select call.
            if (string.IsNullOrEmpty(@where))
            {
                return Select();
            }
            else
            {
                return Call<CallBackQuestionList>("CallBackQuestionDO.select", @where);
            }
        }

        /// <summary>
        /// From here where is passed as given, with no empty-string fallback; record0 and record1
        /// are appended after where, or after orderBy, in that order.
        /// </summary>
        public static CallBackQuestionList Select(String @where, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.select", @where, record1);
        }

        public static CallBackQuestionList Select(String @where, Int32 record0, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.select", @where, record0, record1);
        }

        public static CallBackQuestionList Select(String @where, String orderBy)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.select", @where, orderBy);
        }

        public static CallBackQuestionList Select(String @where, String orderBy, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.select", @where, orderBy, record1);
        }

        public static CallBackQuestionList Select(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.select", @where, orderBy, record0, record1);
        }

		#endregion

        #region ----- 外表记录查询操作 -----

        /// <summary>
        /// The With methods call their own remote names but return the same types as the plain
        /// region, so switching a caller from Get to GetWith keeps its result type.
        /// </summary>
        public static CallBackQuestion GetWith(string questionId)
        {
            return Call<CallBackQuestion>("CallBackQuestionDO.getWith", questionId);
        }

        /// <summary>
        /// Sends version as a second argument after questionId.
        /// </summary>
        public static CallBackQuestion GetWith(string questionId, DateTime version)
        {
            return Call<CallBackQuestion>("CallBackQuestionDO.getWith", questionId, version);
        }

        /// <summary>
        /// CountWith and the SelectWith overloads have no empty-filter fallback: a null or empty
        /// where reaches countWith or selectWith unchanged.
        /// </summary>
        public static int CountWith(String @where)
        {
            return Call<int>("CallBackQuestionDO.countWith", @where);
        }

        public static CallBackQuestionList SelectWith()
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith");
        }

        public static CallBackQuestionList SelectWith(String @where)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith", @where);
        }

        public static CallBackQuestionList SelectWith(String @where, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith", @where, record1);
        }

        public static CallBackQuestionList SelectWith(String @where, Int32 record0, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith", @where, record0, record1);
        }

        public static CallBackQuestionList SelectWith(String @where, String orderBy)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith", @where, orderBy);
        }

        public static CallBackQuestionList SelectWith(String @where, String orderBy, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith", @where, orderBy, record1);
        }

        public static CallBackQuestionList SelectWith(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWith", @where, orderBy, record0, record1);
        }

        /// <summary>
        /// Filters by company through a dedicated remote name, so the caller supplies only the ID
        /// rather than a where string; the orderBy overload appends the ordering after it.
        /// </summary>
        public static CallBackQuestionList SelectWithByCompanyId(string companyId)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWithByCompanyId", companyId);
        }

        public static CallBackQuestionList SelectWithByCompanyId(string companyId, String orderBy)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWithByCompanyId", companyId, orderBy);
        }

        /// <summary>
        /// typeId goes before companyId in the argument list; since both are strings, swapping them
        /// at a call site still compiles but sends them in the wrong positions.
        /// </summary>
        public static CallBackQuestionList SelectWithByTypeIdAndCompanyId(string typeId, string companyId)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWithByTypeIdAndCompanyId", typeId, companyId);
        }

        public static CallBackQuestionList SelectWithByTypeIdAndCompanyId(string typeId, string companyId, String orderBy)
        {
            return Call<CallBackQuestionList>("CallBackQuestionDO.selectWithByTypeIdAndCompanyId", typeId, companyId, orderBy);
        }

		#endregion
    }
}
