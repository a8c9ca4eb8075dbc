/*
 * Decides whether the POS should raise an automatic reminder at a given moment, and names the two
 * reminder modes. IsOnTime reads the shared Global.PosConfig and Global.PosAutoRemindConfig on
 * every call, so a change to either takes effect at once.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI {
    public class AutoRemindUtil {
        public const int ONCE_PER_HOUR= 1;
        public const int ONLY_ONCE = 2;

        /// <summary>
        /// Any id other than the two constants gets the unknown-type name instead of an exception.
        /// </summary>
        public static string GetRemindTypeName(int id) {
            switch(id) {
                case ONCE_PER_HOUR:
                    return "每小时提醒一次";

                case ONLY_ONCE:
                    return "每天只提醒一次";

                default:
                    return "未知类型";
            }
        }

        public static Dictionary<int, string> GetRemindMap() {
            return new Dictionary<int, string>() {
                {ONCE_PER_HOUR, GetRemindTypeName(ONCE_PER_HOUR)},
                {ONLY_ONCE, GetRemindTypeName(ONLY_ONCE)}
            };
        }

        // 判断当前时间,是否到了自动提醒的时候
        public static bool IsOnTime(DateTime now) {
            // With no POS config, or with IsAutoRemind not 1, the result is always false.
            if(Global.PosConfig == null) return false;

            // 如果设置了自动提醒
            if(Global.PosConfig.IsAutoRemind == 1) {
                if(Global.PosAutoRemindConfig == null) {
                    // With no reminder config the check still matches once an hour, at minute 59
                    // second 59, e.g. 10:59:59.
                    if(now.Minute == 59 && now.Second == 59) {  // 联调用
                        return true;
                    }
                } else {
                    // 如果是每小时提醒一次,且当前时间为提醒分钟
                    if(Global.PosAutoRemindConfig.RemindTypeId == AutoRemindUtil.ONCE_PER_HOUR) {
                        // Hourly mode ignores Rhour, so Rminute 30 matches 10:30:00, 11:30:00 and
                        // so on. A match needs second 0, so a caller that skips that second misses
                        // the reminder.
                        if(now.Minute == Global.PosAutoRemindConfig.Rminute && now.Second == 0)
                            return true;
                    }

                    // 如果是每天只提醒一次, 且当前时间为提醒时点
                    if(Global.PosAutoRemindConfig.RemindTypeId == AutoRemindUtil.ONLY_ONCE) {
                        // Daily mode needs hour, minute and second to match: Rhour 9 and Rminute
                        // 30 match only 09:30:00.
                        if(now.Hour == Global.PosAutoRemindConfig.Rhour && now.Minute == Global.PosAutoRemindConfig.Rminute && now.Second == 0)
                            return true;
                    }
                }
            }

            return false;
        }
    }
}
