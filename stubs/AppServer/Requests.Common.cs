// Stand-in for the application server (stubs/AppServer): the common path of a request no part's file answers. The
// request's action (its enum field Action/ActionMode) is read by name: Insert/Add/New/Save/Modify/Update... save the
// entity or VO it carries and answer it read back; Delete... deletes; Audit, UnAudit/AntiAudit, Cancel, Close set the
// bill's state and answer true; Get/Fetch/View/Load... read one by PkId (or BillNo); Query/Select/List... and query
// requests list with the request's fields that name a column, a page of PageSize at PageNo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Requests
    {
        /// <summary>
        /// 请求的动作名（ActionMode 优先，除非只有 Action 设了值）
        /// </summary>
        public static string ActionOf(Request request)
        {
            FieldInfo mode = null, action = null;
            foreach (FieldInfo f in request.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!f.FieldType.IsEnum) continue;
                if (f.Name == "ActionMode") mode = f;
                else if (f.Name.Equals("Action", StringComparison.OrdinalIgnoreCase) || (action == null && f.Name.Contains("Action"))) action = f;
            }
            if (mode != null && action != null && Convert.ToInt32(mode.GetValue(request)) == 0 && Convert.ToInt32(action.GetValue(request)) != 0)
                mode = action;
            FieldInfo chosen = mode ?? action;
            return chosen == null ? "" : chosen.GetValue(request).ToString();
        }

        /// <summary>
        /// 请求所带的实体、VO 或实体列表（第一个非空的），没有时 null
        /// </summary>
        private static object Payload(Request request)
        {
            foreach (FieldInfo f in request.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                object v = f.GetValue(request);
                if (v != null && f.FieldType.Assembly == typeof(JavaClassAttribute).Assembly && !(v is DataPack)
                    && (!(v is IList) || ((IList)v).Count > 0))
                    return v;
            }
            return null;
        }

        /// <summary>
        /// 请求名所指的实体类：XxxRequest、XxxQueryRequest -> Xxx（有 XxxVO 时取 VO）
        /// </summary>
        private static Type EntityOf(Request request, bool vo)
        {
            string name = request.GetType().Name.Replace("QueryRequest", "").Replace("Request", "");
            Assembly mod = typeof(JavaClassAttribute).Assembly;
            Type t = mod.GetType("GARTEDOR.MOD." + name);
            Type v = mod.GetType("GARTEDOR.MOD." + name + "VO");
            return vo && v != null ? v : t ?? v;
        }

        /// <summary>
        /// 值不空时加一个条件，其中的 @a 换成下一个参数
        /// </summary>
        private static void Where(List<string> conds, List<object> args, string cond, object value)
        {
            if (value == null || "".Equals(value)) return;
            conds.Add(cond.Replace("@a", "@a" + args.Count));
            args.Add(value);
        }

        private static string Field(Request request, string name)
        {
            FieldInfo f = request.GetType().GetField(name);
            return f == null ? null : Convert.ToString(f.GetValue(request));
        }

        private bool HandleCommon(Request request, Session session, out object result)
        {
            result = null;
            string action = ActionOf(request).Replace("_", "").ToLowerInvariant();
            object payload = Payload(request);
            Type type = payload is IList || payload == null ? EntityOf(request, true) : payload.GetType();
            string id = Field(request, "PkId");
            if (string.IsNullOrEmpty(id) && payload != null && !(payload is IList)) id = store.Id(payload);

            if (action.Contains("delete") && type != null)
            {
                result = store.Delete(type, id);
                return true;
            }
            foreach (KeyValuePair<string, string> state in new Dictionary<string, string> { { "unaudit", "NA" }, { "antiaudit", "NA" },
                { "audit", "OP" }, { "cancel", "CC" }, { "close", "CL" } })
            {
                if (action.StartsWith(state.Key) && type != null)
                {
                    result = store.SetState(type, id, state.Value, session.EmpId);
                    return true;
                }
            }
            foreach (string verb in new string[] { "insert", "add", "new", "save", "modify", "update", "edit" })
            {
                if (!action.StartsWith(verb) || payload == null) continue;
                if (payload is IList)
                {
                    foreach (object o in (IList)payload) store.Save(o, session.EmpId);
                    result = payload;
                }
                else
                {
                    result = store.Load(payload.GetType(), store.Save(payload, session.EmpId));
                }
                return true;
            }
            if (type == null) return false;
            foreach (string verb in new string[] { "get", "fetch", "view", "load", "find" })
            {
                if (!action.StartsWith(verb)) continue;
                string no = Field(request, "BillNo");
                result = !string.IsNullOrEmpty(id) || string.IsNullOrEmpty(no) ? store.Load(type, id) : store.LoadBy(type, "bill_no", no);
                return true;
            }
            if (request is QueryRequest || action.StartsWith("query") || action.StartsWith("select") || action.StartsWith("list"))
            {
                Type entity = Store.EntityOf(type);
                List<string> conds = new List<string>();
                List<object> args = new List<object>();
                List<string> cols = db.Columns(store.Table(entity));
                foreach (FieldInfo f in request.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(request);
                    if (!(v is string) || (string)v == "") continue;
                    string col = Store.Snake(f.Name);
                    if (!cols.Contains(col)) col = Store.Snake(entity.Name + f.Name);
                    if (!cols.Contains(col)) continue;
                    conds.Add(col + (col.EndsWith("_id") ? " = @a" : " like '%' || @a") + args.Count + (col.EndsWith("_id") ? "" : " || '%'"));
                    args.Add(v);
                }
                QueryRequest q = request as QueryRequest;
                result = store.List(entity, string.Join(" and ", conds.ToArray()), null, q == null ? 0 : q.PageSize, q == null ? 1 : q.PageNo, args.ToArray());
                return true;
            }
            return false;
        }
    }
}
