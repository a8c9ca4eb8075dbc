/*
 * SqlParam is a mutable parameter bag that the DO classes fill and pass as one object to mapped
 * statements. Where and OrderBy carry raw text, Record0 and Record1 form an inclusive 1-based
 * record range, and limit and offset derive paging values from that range. Tag carries an entity
 * for updates, and Version carries the expected version for conflict checks.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.DO
{
    public class SqlParam
    {
        private string where;
        private string orderBy;
        private int? record0;
        private int? record1;
        private string userId;
        private object tag;
        /// <summary>
        /// Left unset, this stays at DateTime's default value.
        /// </summary>
        private DateTime version;
        private Dictionary<string, string> filters;
        /// <summary>
        /// Defaults to "#temp" until a caller replaces it.
        /// </summary>
        private string tempTable ="#temp";

        public string Where
        {
            get
            {
                return where;
            }

            set
            {
                where = value;
            }
        }

        public string OrderBy
        {
            get
            {
                return orderBy;
            }

            set
            {
                orderBy = value;
            }
        }

        public int? Record0
        {
            get
            {
                return record0;
            }

            set
            {
                record0 = value;
            }
        }

        public int? Record1
        {
            get
            {
                return record1;
            }

            set
            {
                record1 = value;
            }
        }

        public string UserId
        {
            get
            {
                return userId;
            }

            set
            {
                userId = value;
            }
        }

        public object Tag
        {
            get
            {
                return tag;
            }

            set
            {
                tag = value;
            }
        }

        public DateTime Version
        {
            get
            {
                return version;
            }

            set
            {
                version = value;
            }
        }

        public Dictionary<string, string> Filters
        {
            get
            {
                // Created on first read, so callers can add entries without a null check. Setting
                // null makes the next read create an empty dictionary again.
                if (filters == null)
                {
                    filters = new Dictionary<string, string>();
                }
                return filters;
            }

            set
            {
                filters = value;
            }
        }

        public string TempTable
        {
            get
            {
                return tempTable;
            }

            set
            {
                tempTable = value;
            }
        }

        /// <summary>
        /// Converts the inclusive range to a row count. Record0 = 11 and Record1 = 20 give 20 − 11
        /// + 1 = 10. With no Record0 the count is Record1 itself, and with no Record1 there is no
        /// limit.
        /// </summary>
        public int? limit
        {
            get
            {
                if (record1 == null)
                {
                    return null;
                }
                if (record0 == null)
                {
                    return record1;
                }
                return record1 - record0 + 1;
            }
        }
        /// <summary>
        /// Returns Record0 as is, so a range starting at 1 reports offset 1.
        /// </summary>
        public int? offset
        {
            get
            {
                return record0;
            }
        }
    }
}
