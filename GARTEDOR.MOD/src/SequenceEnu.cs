namespace GARTEDOR.MOD {
     /// <summary>
    /// 业务类型枚举
    /// </summary>  
    public enum SequenceEnu {
        /// <summary>
        /// 供应商
        /// </summary>
        Supplier,

        /// <summary>
        /// 经手人
        /// </summary>
        Employee,

        /// <summary>
        /// 采购订单
        /// </summary>
        PurchOrder,

        /// <summary>
        /// 采购退货订单
        /// </summary>
        PurchReturnOrder,

        /// <summary>
        /// 采购入库
        /// </summary>
        PurchIn,  
        
        /// <summary>
        /// 采购入库退货
        /// </summary>
        PurchReturn,  
        
        /// <summary>
        /// 库存转出
        /// </summary>
        MoveOut,  
        
        /// <summary>
        /// 库存转入
        /// </summary>
        MoveIn,  
        
        /// <summary>
        /// 领用出库
        /// </summary>
        MaterialRequistion,  
        
        /// <summary>
        /// 退库入库
        /// </summary>
        MaterialReturn,
        
        /// <summary>
        /// 库存盘盈入库
        /// </summary>
        OverFlow,  
        
        /// <summary>
        /// 库存盘亏出库
        /// </summary>
        Loss,  
        
        /// <summary>
        /// 盘点单
        /// </summary>
        StoCheck,
        
        /// <summary>
        /// 盘盈单
        /// </summary>
        CheckProfit,
        
        /// <summary>
        /// 盘亏单
        /// </summary>
        CheckLoss,
        
        /// <summary>
        /// 零售销售
        /// </summary>
        Retail,
        
        /// <summary>
        /// 零售退货
        /// </summary>
        RetailReturn,

        /// <summary>
        /// 交接班记录/收银交班
        /// </summary>
        ShiftRecord,
        
        /// <summary>
        /// 商品code
        /// </summary>
        Goods,

        /// <summary>
        /// 商品调价单
        /// </summary>
        GoodsPriceAdjust,

        /// <summary>
        /// 骨灰编号
        /// </summary>
        Cremains,
        
        /// <summary>
        /// 寄存单
        /// </summary>
        Renewal,
        
        /// <summary>
        /// 骨灰续存（骨灰编号-预留）
        /// </summary>
        CORenewal,

        /// <summary>
        /// 寄存退费（单号）
        /// </summary>
        CCReturnRenewal,

        /// <summary>
        /// 寄存收费（单号）
        /// </summary>
        CCReceiveRenewal,

        /// <summary>
        /// 永久寄存（单号）
        /// </summary>
        ECRenewal,

        /// <summary>
        /// 亡者信息（亡者编号）
        /// </summary>
        Decedent,

        /// <summary>
        /// 委办人变更（单号）
        /// </summary>
        ConsignerChange,

        /// <summary>
        /// 格位调整（单号）
        /// </summary>
        CellAdjust,

        /// <summary>
        /// 骨灰取出（单号）
        /// </summary>
        CremainsTakeOut,

        /// <summary>
        /// 骨灰放回（单号）
        /// </summary>
        CremainsPutIn,

        /// <summary>
        /// 应付单（单号）
        /// </summary>
        Payable,
 
        /// <summary>
        /// 应付付款单（单号）
        /// </summary>
        Payment,

        /// <summary>
        /// 家属卡（卡号）
        /// </summary>
        FamilyCardLoss,

        /// <summary>
        /// 入格位预留
        /// </summary>
        Reserved,

        /// <summary>
        /// 发管理费卡
        /// </summary>
        ReManagementFMcard,
      
        /// <summary>
        /// 发临时卡
        /// </summary>
        TempCard,

        /// <summary>
        /// 补办骨灰寄存证（单号） 
        /// </summary>
        CremainsCertLoss,

        /// <summary>
        /// 合同解除（单号）
        /// </summary>
        ContractTerminate,

        /// <summary>
        /// 收费搜索
        /// </summary>
        SearcheNumber,

        /// <summary>
        /// 增加骨灰
        /// </summary>
        AddDecedent,

        /// <summary>
        /// 发家属卡
        /// </summary>
        SendFamilyCard,
    }  
}
