// Stand-in for the application server (stubs/AppServer): the requests of system administration and initialisation (GARTEDOR.MainUI).
// Rights: a user's (and a user group's) actions are rows of sys_user_privilege, its sensitive fields of sys_user_views, its
// data of sys_user_datas, keyed by the user's or the group's id, each saved as a whole; the group members are sys_group_user.
// Password change, the company's business parameters, questions and answers, and the opening stock (through AddStock).
using System;
using System.Collections;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void SysTables(Dictionary<string, DoTable> tables)
        {
            // 用户组的权限与用户的放在同一张表，user_id 为用户组 id
            tables["UserActionsDO"] = new DoTable("sys_user_privilege", "u");
            tables["GroupActionsDO"] = new DoTable("sys_user_privilege", "u");
            tables["GroupDatasDO"] = new DoTable("sys_user_datas", "u");
            tables["StockImportDO"] = new DoTable("stock_import", "s",
                "goods", "pub_goods", "goods.goods_id = s.goods_id",
                "warehouse", "pub_warehouse", "warehouse.warehouse_id = s.warehouse_id");
            // 导入期初库存前按主表（Master）数仓库已有的进出库单明细
            Scripts["StoIoDetailDO.countWith"] = (db, a) => Convert.ToInt32(db.Scalar("select count(*) from sto_io_detail d"
                + " left join pub_goods goods on goods.goods_id = d.goods_id left join sto_io Master on Master.bill_id = d.bill_id where (" + a[0] + ")"));
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandleSys(Request request, Session session, out object result)
        {
            result = null;
            // 试用用户退出前台时是否请他留下建议：这台机器还没有留过建议
            TryappUserAdviceRequest advice = request as TryappUserAdviceRequest;
            if (advice != null && advice.ActionMode == TryappUserAdviceRequest.ActionType.Check)
            {
                result = Convert.ToInt64(db.Scalar("select count(*) from tryapp_user_advice where mac = @a0", advice.Mac)) == 0;
                return true;
            }
            // 操作、敏感字段、数据权限（用户的或用户组的）：Query 取出，Save 整体替换
            Type item = request is UserActionsRequest ? typeof(UserActions) : request is GroupActionsRequest ? typeof(GroupActions)
                : request is UserViewsRequest ? typeof(UserViews) : request is UserDatasRequest ? typeof(UserDatas) : request is GroupDatasRequest ? typeof(GroupDatas) : null;
            if (item != null)
            {
                string owner = Field(request, "UserId") ?? Field(request, "GroupId");
                result = ActionOf(request) == "Query" ? Owned(item, "user_id", owner)
                    : SaveOwned(item, (IList)request.GetType().GetField(item.Name + "List").GetValue(request), "user_id", owner);
                return true;
            }
            if (request is UserPOSActionRequest && ((UserPOSActionRequest)request).ActionMode == UserPOSActionRequest.ActionType.Query)
            {
                result = store.LoadBy(typeof(PosUserActions), "user_id", ((UserPOSActionRequest)request).UserId);
                return true;
            }
            if (request is GroupPOSActionRequest && ((GroupPOSActionRequest)request).ActionMode == GroupPOSActionRequest.ActionType.Query)
            {
                result = store.LoadBy(typeof(PosGroupActions), "group_id", ((GroupPOSActionRequest)request).GroupId);
                return true;
            }
            if (request is UserGroupRequest)
                return UserGroup((UserGroupRequest)request, session, out result);
            if (request is GroupUserRequest)
            {
                GroupUserRequest r = (GroupUserRequest)request;
                if (r.Action == Actions.Select)
                {
                    result = proxy.Select("GroupUserDO", "g.user_id = @a0", r.UserId);
                    return true;
                }
                // 用户所属的组：去掉的删除，加上的新增
                foreach (GroupUser g in r.RemovedList ?? new GroupUserList())
                    db.Execute("delete from sys_group_user where user_id = @a0 and group_id = @a1", g.UserId, g.GroupId);
                foreach (GroupUser g in r.AddedList ?? new GroupUserList())
                    store.Save(g, session.EmpId);
                result = true;
                return true;
            }
            EmployeeRequest emp = request as EmployeeRequest;
            if (emp != null && emp.Action == EmployeeRequest.ActionType.ChangePassword)
            {
                // 客户端传来新密码的 MD5
                result = db.Execute("update pub_employee set password = @a0, version = @a1 where emp_id = @a2", emp.Password, DateTime.Now, emp.EmpId) > 0;
                return true;
            }
            if (emp != null && emp.Action == EmployeeRequest.ActionType.UpdateIsAutoRemind)
            {
                // 每日提醒：启动系统时是否自动打开
                result = db.Execute("update pub_employee set is_auto_remind = @a0 where emp_id = @a1", emp.IsAutoRemind, emp.EmpId) > 0;
                return true;
            }
            if (emp != null && emp.Action == EmployeeRequest.ActionType.Get)
            {
                // 按员工号（或员工 id）取一个；都没给时为全部员工（部门员工树）
                result = string.IsNullOrEmpty(emp.EmployeeNo) ? proxy.Select("EmployeeDO", "1 = 1")
                    : proxy.First("EmployeeDO", "e.emp_no = @a0 or e.emp_id = @a0", emp.EmployeeNo);
                return true;
            }
            WarehouseRequest warehouse = request as WarehouseRequest;
            if (warehouse != null && warehouse.ActionMode == WarehouseRequest.ActionType.Query)
            {
                // 数据权限树：某类（W 仓库、S 店铺）的全部仓库
                result = proxy.Select("WarehouseDO", string.IsNullOrEmpty(warehouse.WarehouseType) ? "1 = 1" : "w.warehouse_type = @a0", warehouse.WarehouseType);
                return true;
            }
            DeptRequest dept = request as DeptRequest;
            if (dept != null && dept.ActionMode == DeptRequest.ActionType.Get && string.IsNullOrEmpty(dept.PkId))
            {
                result = proxy.Select("DeptDO", "1 = 1");
                return true;
            }
            if (emp != null && emp.Action == EmployeeRequest.ActionType.IsEmpNoDuplicate)
            {
                // 员工号即登录账号，不能与别的员工重复；没填员工号时不算重复
                result = !string.IsNullOrEmpty(emp.EmployeeNo) && db.Scalar("select 1 from pub_employee where emp_no = @a0 and emp_id <> @a1", emp.EmployeeNo, emp.EmpId ?? "") != null;
                return true;
            }
            if (emp != null && (emp.Action == EmployeeRequest.ActionType.Insert || emp.Action == EmployeeRequest.ActionType.Update))
            {
                // 员工连同可登录的程序；新员工没填员工号（登录账号）时按员工的编号规则编号
                bool insert = emp.Action == EmployeeRequest.ActionType.Insert;
                if (insert && string.IsNullOrEmpty(emp.Employee.EmpNo))
                    emp.Employee.EmpNo = store.NextNo("Employee", session.ComId, DateTime.Today);
                // 编辑窗体带来可登录的程序时，勾选了程序即允许登录，程序整体替换
                if (emp.ProjectList != null)
                    emp.Employee.AllowLogin = emp.ProjectList.Count > 0 ? 1 : 0;
                store.Save(emp.Employee, session.EmpId);
                if (emp.ProjectList != null)
                    db.Execute("delete from employee_project where emp_id = @a0", emp.Employee.EmpId);
                foreach (EmployeeProject project in emp.ProjectList ?? new EmployeeProjectList())
                    db.Execute("insert into employee_project (emp_id, project_id) values (@a0, @a1)", emp.Employee.EmpId, project.ProjectId);
                result = insert ? (object)true : store.Load(typeof(Employee), emp.Employee.EmpId);
                return true;
            }
            BizParamRequest biz = request as BizParamRequest;
            if (biz != null && biz.ActionMode == BizParamRequest.ActionType.Load)
            {
                result = Initialized((BizParamConfig)proxy.First("BizParamConfigDO", "b.company_id = @a0", session.ComId));
                return true;
            }
            if (biz != null)
            {
                // 每个公司一份业务参数；登录时按公司取出
                biz.BizParamConfig.CompanyId = session.ComId;
                if (string.IsNullOrEmpty(biz.BizParamConfig.ParamId))
                    biz.BizParamConfig.ParamId = Convert.ToString(db.Scalar("select param_id from pub_biz_param_config where company_id = @a0", session.ComId));
                result = Initialized((BizParamConfig)store.Load(typeof(BizParamConfig), store.Save(biz.BizParamConfig, session.EmpId)));
                return true;
            }
            if (request is QuestionRequest)
                return Question((QuestionRequest)request, session, out result);
            if (request is AnswerRequest)
            {
                AnswerRequest r = (AnswerRequest)request;
                if (r.Action == AnswerRequest.ActionType.QueryByQuestionId)
                {
                    result = store.List(typeof(Answer), "question_id = @a0", "rowid", 0, 0, r.QuestionId);
                    return true;
                }
                if (r.Action != AnswerRequest.ActionType.Insert) return false;
                // 一个问题可有多个回答：回答按行新增，问题的回答数随之加一
                Dictionary<string, object> key = new Dictionary<string, object>();
                key["answer_id"] = Guid.NewGuid().ToString("N");
                db.Insert(store.Table(typeof(Answer)), r.Answer, key);
                db.Execute("update question set answer_number = (select count(*) from answer where question_id = @a0), question_state = '已回答'"
                    + " where question_id = @a0", r.Answer.QuestionId);
                result = r.Answer;
                return true;
            }
            if (request is TodayRemindRequest)
            {
                // 到期应收账款：已审核、已到账款到期日、尚有未收金额
                TodayRemindResponse remind = new TodayRemindResponse();
                remind.ReceivableList = (ReceivableList)proxy.Select("ReceivableDO", "r.company_id = @a0 and r.state_flag = 'OP'"
                    + " and r.left_amount > 0 and date(r.last_pay_date) <= date(@a1) order by r.last_pay_date", session.ComId, DateTime.Today);
                result = remind;
                return true;
            }
            if (request is StockImportRequest)
                return StockImport((StockImportRequest)request, session, out result);
            RetailBillPrintRequest print = request as RetailBillPrintRequest;
            if (print != null)
            {
                // 小票打印设置（本公司的）：没有保存过时为空白设置
                if (print.PrintAction == RetailBillPrintRequest.ActionMode.Get)
                    result = store.Load(typeof(RetailBillPrint), print.BillId) ?? new RetailBillPrint { BillId = print.BillId, CompanyId = session.ComId };
                else
                    result = store.Save(print.RetailBillPrint, session.EmpId) != null;
                return true;
            }
            ReportTemplateRequest template = request as ReportTemplateRequest;
            if (template != null && template.ActionMode == ReportTemplateRequest.Action.QueryForContentList)
            {
                result = store.List(typeof(ReportContent), "template_id = @a0", "title", 0, 0, template.TemplateId);
                return true;
            }
            if (template != null && template.ActionMode == ReportTemplateRequest.Action.Update)
            {
                // 一个模板 id 下只有一份默认模板
                if (template.ReportContent.IsDefault == 1)
                    db.Execute("update " + store.Table(typeof(ReportContent)) + " set is_default = 0 where template_id = @a0", template.TemplateId);
                result = store.Save(template.ReportContent, session.EmpId) != null;
                return true;
            }
            if (template != null && template.ActionMode == ReportTemplateRequest.Action.Delete)
            {
                result = store.Delete(typeof(ReportContent), template.ReportContent.PkId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 填了系统初始化年月即已启用
        /// </summary>
        private static BizParamConfig Initialized(BizParamConfig config)
        {
            config.HasInitialized = !string.IsNullOrEmpty(config.MonthlyCloseDate);
            config.HasInitializedText = config.HasInitialized ? "已启用" : "未启用";
            return config;
        }

        /// <summary>
        /// 某用户（或用户组）的权限行
        /// </summary>
        private IList Owned(Type item, string ownerColumn, string owner)
        {
            return store.List(item, ownerColumn + " = @a0", "rowid", 0, 0, owner ?? "");
        }

        /// <summary>
        /// 某用户（或用户组）的权限行整体替换为 list
        /// </summary>
        private bool SaveOwned(Type item, IList list, string ownerColumn, string owner)
        {
            string table = store.Table(item);
            string key = store.Key(item);
            db.Execute("delete from " + table + " where " + ownerColumn + " = @a0", owner);
            foreach (object o in list ?? new ArrayList())
            {
                Dictionary<string, object> values = new Dictionary<string, object>();
                values[key] = Guid.NewGuid().ToString("N");
                values[ownerColumn] = owner;
                values["version"] = DateTime.Now;
                db.Insert(table, o, values);
            }
            return true;
        }

        private bool UserGroup(UserGroupRequest r, Session session, out object result)
        {
            switch (r.Action)
            {
                case Actions.Get:
                case Actions.Select:
                    result = store.List(typeof(UserGroup), null, "group_name", 0, 0);
                    return true;
                case Actions.GetUserByGroup:
                    result = proxy.Select("GroupUserDO", "g.group_id = @a0", r.UserGroup.GroupId);
                    return true;
                case Actions.Insert:
                case Actions.Update:
                    store.Save(r.UserGroup, session.EmpId);
                    result = true;
                    return true;
                case Actions.Delete:
                    // 组连同其成员和权限一起删除
                    db.Execute("delete from sys_group_user where group_id = @a0", r.UserGroup.GroupId);
                    db.Execute("delete from sys_user_privilege where user_id = @a0", r.UserGroup.GroupId);
                    result = store.Delete(typeof(UserGroup), r.UserGroup.GroupId);
                    return true;
            }
            result = null;
            return false;
        }

        private bool Question(QuestionRequest r, Session session, out object result)
        {
            switch (r.Action)
            {
                case QuestionRequest.ActionType.Insert:
                    r.Question.QuestionTime = DateTime.Now;
                    result = store.Load(typeof(Question), store.Save(r.Question, session.EmpId));
                    return true;
                case QuestionRequest.ActionType.Del:
                    db.Execute("delete from answer where question_id = @a0", r.QuestionId ?? r.Question.QuestionId);
                    result = store.Delete(typeof(Question), r.QuestionId ?? r.Question.QuestionId);
                    return true;
                case QuestionRequest.ActionType.QueryBySourceModule:
                    result = store.List(typeof(Question), string.IsNullOrEmpty(r.SourceModule) ? null : "source_module = @a0", "question_time desc", 0, 0, r.SourceModule);
                    return true;
                case QuestionRequest.ActionType.QueryByQuestionType:
                    result = store.List(typeof(Question), "question_type = @a0", "question_time desc", 0, 0, r.QuestionType);
                    return true;
            }
            result = null;
            return false;
        }

        private bool StockImport(StockImportRequest r, Session session, out object result)
        {
            if (r.ActionMode == StockImportRequest.Action.ComputePrice)
            {
                // 商品资料的进价作为库存价格
                foreach (Stock s in r.StockList)
                    s.Price = Convert.ToDouble(db.Scalar("select coalesce(purch_price, 0) from pub_goods_biz_property where goods_id = @a0", s.GoodsId) ?? 0);
                result = r.StockList;
                return true;
            }
            if (r.ActionMode == StockImportRequest.Action.New)
            {
                // 期初库存：每行记一条导入记录（导入人记名字，经销方式记其名称：1 购销、2 代销），并经 AddStock 计入库存
                List<string> ids = new List<string>();
                foreach (Stock s in r.StockList)
                {
                    string id = Guid.NewGuid().ToString("N");
                    db.Execute("insert into stock_import (stock_import_id, warehouse_id, goods_id, color, size_value, qty, price, sale_type, sale_type_name, supplier_id, create_by, create_time, version)"
                        + " values (@a0, @a1, @a2, @a3, @a4, @a5, @a6, @a7, case @a7 when 1 then '购销' when 2 then '代销' end, @a8, @a9, @a10, @a10)",
                        id, r.WarehouseId, s.GoodsId, s.Color, s.SizeValue, s.Qty, s.Price, r.SaleType, r.SupplierId, store.EmpName(session.EmpId), DateTime.Now);
                    store.AddStock(session.ComId, r.WarehouseId, s.GoodsId, s.Color, s.SizeValue, s.Qty, s.Price);
                    ids.Add("'" + id + "'");
                }
                result = store.List(typeof(StockImport), "stock_import_id in (" + string.Join(",", ids.ToArray()) + ")", "rowid", 0, 0);
                return true;
            }
            if (r.ActionMode == StockImportRequest.Action.Query)
            {
                List<string> conds = new List<string>();
                if (!string.IsNullOrEmpty(r.WarehouseId)) conds.Add("warehouse_id = @a0");
                if (!string.IsNullOrEmpty(r.BeginDate)) conds.Add("date(create_time) >= date(@a1)");
                if (!string.IsNullOrEmpty(r.EndDate)) conds.Add("date(create_time) <= date(@a2)");
                result = store.List(typeof(StockImport), string.Join(" and ", conds.ToArray()), "create_time", 0, 0, r.WarehouseId, r.BeginDate, r.EndDate);
                return true;
            }
            result = null;
            return false;
        }
    }
}
