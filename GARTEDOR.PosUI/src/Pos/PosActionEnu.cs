/*
 * Declares the till's action and state enums and the small interfaces through which handlers,
 * input controls and save steps plug into PosContext.
 */
namespace GARTEDOR.PosUI.Pos
{
    /// <summary>
    /// 收银界面的业务动作（快捷键、按钮区触发）
    /// </summary>
    public enum PosActionEnu
    {
        // 普通折扣按其值转成 Privilege.PosActionType（只受最大折扣限制）
        普通折扣 = (int)GARTEDOR.CommonData.Privilege.PosActionType.普通折扣,
        /// <summary>
        /// The remaining actions count up from 100: 返回录入状态 is 101, 退出 is 102, and so on. Inserting
        /// a member therefore shifts every value after it.
        /// </summary>
        无 = 100,
        返回录入状态,
        退出,
        赠品,
        营业员刷卡,
        录入备注,
        删除当前行,
        保存,
        VIP查询,
        VIP刷卡,
        VIP开卡,
        退货,
        无原单退货,
        特殊折扣,
        查询库存,
        扣库存,
        重打前单,
        自定义快捷键,
        暂存单据,
        恢复单据,
        取消单据,
        挂账结算,
        修改明细金额,
        修改明细数量,
        修改日期,
        使用定金,
        保存定金,
        结单,
        打印发票,
        打单,
        开钱箱,
        优惠,
        下一行明细,
        上一行明细
    }

    /// <summary>
    /// 当前零售POS状态
    /// </summary>
    public enum RetailState
    {
        /// <summary>
        /// UIPO maps these states to the input box that is editable in each.
        /// </summary>
        录入商品,
        退货,
        VIP刷卡,
        营业员刷卡,
        普通折扣,
        特殊折扣
    }

    /// <summary>
    /// 在线业务处理器：注册到上下文的动作事件，处理自己的动作
    /// </summary>
    public interface IPosHandler
    {
        /// <summary>
        /// A handler subscribes to the context here, and Action names the action it serves.
        /// </summary>
        void Register(PosContext ctx);
        PosActionEnu Action { get; }
    }

    /// <summary>
    /// 离线模式业务处理器
    /// </summary>
    public interface IPosOffLineHandler
    {
        /// <summary>
        /// The offline counterpart of IPosHandler, with the same two members.
        /// </summary>
        void Register(PosContext ctx);
        PosActionEnu Action { get; }
    }

    /// <summary>
    /// 数据态处理器
    /// </summary>
    public interface IPosDataListener
    {
        void Register(PosContext ctx);
    }
}

namespace GARTEDOR.PosUI.Pos.INPUT
{
    /// <summary>
    /// Receives the input control that closed.
    /// </summary>
    public delegate void InputerClosedHandler(IPosInfoInputer sender);

    /// <summary>
    /// 收银界面上的信息录入控件
    /// </summary>
    public interface IPosInfoInputer
    {
        bool Init(PosContext ctx);
        void Remove();
        event InputerClosedHandler InputerClosed;
    }

    /// <summary>
    /// 浮动在收银界面上的控件
    /// </summary>
    public interface IPosFloatingControl
    {
        bool FixedPostion { get; }
    }
}

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public interface IGoodsInputer
    {
        void SetFocus();
        void SetReadOnly(bool readOnly);
    }
}

namespace GARTEDOR.PosUI.Pos.OnLineHandler.SaveHandler
{
    /// <summary>
    /// 保存单据的一个步骤；返回false时停止保存
    /// </summary>
    public interface IPosSaveWorker
    {
        bool Handle(PosContext ctx);
    }
}
