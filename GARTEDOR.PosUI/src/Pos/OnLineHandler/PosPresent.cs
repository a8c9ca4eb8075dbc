/*
 * Toggles present-entry mode (ctx.IsPresent) for an online sale on the 赠品 action, and clears it on
 * 返回录入状态. Turning the mode on needs the 赠品管理 POS privilege, but turning it off does not. Each
 * branch except the return-bill exit puts focus back on the goods inputer.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;

namespace GARTEDOR.PosUI.Pos.OnLineHandler
{
    public class PosPresent:IPosHandler
    {
        public void Register(PosContext ctx)
        {
            ctx.ActionChanged -= ctx_ActionChanged;
            ctx.ActionChanged += ctx_ActionChanged;
        }

        public  PosActionEnu Action
        {
            get
            {
                return PosActionEnu.赠品;
            }
        }

        
        void ctx_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.赠品:

                    // This return leaves the whole handler, so on a return bill IsPresent, the
                    // message and the focus all stay as they were.
                    if (ctx.Return)
                        return;

                    // A second press turns the mode off and also resets RetailState to 录入商品.
                    if (ctx.IsPresent)
                    {	
                        ctx.IsPresent = false;
                        ctx.MsgVO.CurrentMsg = "正常销售";

                        ctx.RetailState = RetailState.录入商品;
                        ctx.RetailPosForm.GoodsInputer.SetFocus();
                    }
                    else
                    {
                        // Without the privilege only a warning is queued, and IsPresent stays
                        // false.
                        if (Privilege.Instance.HasPosPrivilege(Privilege.PosActionType.赠品管理))
                        {
                            ctx.MsgVO.CurrentMsg = "请输入赠品";

                            ctx.IsPresent = true;
                            ctx.RetailPosForm.GoodsInputer.SetFocus();
                        }
                        else
                        {
                            ctx.MsgVO.CountlimiteEnqueue = "您没有发放赠品的权限，请与系统管理员联系；";
                            ctx.RetailPosForm.GoodsInputer.SetFocus();
                        }
                    }
                    break;

                // This reset runs whatever the bill type or privilege, unlike the 赠品 case.
                case PosActionEnu.返回录入状态:
                    ctx.IsPresent = false;
                    ctx.RetailState = RetailState.录入商品;
                    ctx.RetailPosForm.GoodsInputer.SetFocus();
                    break;
            }
        }
    }
}
