/*
 * Finds or creates customer types through the RPC proxy. New types are inserted with an Insert
 * request and given an eight-digit InsideId one above the largest existing one.
 */
using System;using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.MOD;using GARTEDOR.UtilityTools;

namespace GARTEDOR.CommonData{public class CustomerTypeUtil
{public static CustomerType GetDefaultCustomerType()
{CustomerType item=CustomerTypeProxy.Get("default");if(item!=null){return item;}item=CustomerTypeProxy.GetByCustomerTypeName("其他客户类别");if(item!=null)return item;item=new CustomerType();item.CustomerTypeId="default";item.CustomerTypeName="其他客户类别";item.InsideId=NewCode();item.Remark="导入客户资料所添加的客户类别。";
// This is reached only when neither the fixed id "default" nor the fixed name exists. If the
// insert fails, the error is shown and null is returned, so callers must handle null.
CustomerTypeRequest request=new CustomerTypeRequest();request.Action=CustomerTypeRequest.ActionType.Insert;request.CustomerType=item;Response<CustomerType> rps=Rpc.Call<CustomerType>(request);if(rps.IsDone)
return rps.Value;else{CommonTools.ShowError(rps.Exception);
return null;}}
/// <summary>
/// The id is a fresh sequence key, so repeated calls with the same name insert separate types.
/// </summary>
public static CustomerType NewCustomerType(string customerTypeName)
{CustomerType item=new CustomerType();item.CustomerTypeId=Sequence.NewKey();item.CustomerTypeName=customerTypeName;item.InsideId=NewCode();item.Remark="导入客户资料所添加的客户类别。";
CustomerTypeRequest request=new CustomerTypeRequest();request.Action=CustomerTypeRequest.ActionType.Insert;request.CustomerType=item;Response<CustomerType> rps=Rpc.Call<CustomerType>(request);if(rps.IsDone)
return rps.Value;else{CommonTools.ShowError(rps.Exception);
return null;}}
/// <summary>
/// Takes the largest eight-character numeric InsideId, with a floor of 10000000, and adds one. For
/// example, if 10000005 is the largest, the result is 10000006; if no such ids exist, the result is
/// 10000001.
/// </summary>
private static string NewCode()
{int num=10000000;
CustomerTypeList list=CustomerTypeProxy.Select();foreach(CustomerType item in list)
{if(item.InsideId.Length==8){int tmpCode;if(int.TryParse(item.InsideId,out tmpCode)){num=num>tmpCode?num:tmpCode;}}}num++;
return num.ToString();}}}
