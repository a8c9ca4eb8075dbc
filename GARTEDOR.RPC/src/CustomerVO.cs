/*
 * Bundles a customer's main record, contacts and addresses, and offers static lookups that send a
 * request through Rpc.Call and unwrap the Response. Each lookup returns rp.Value when IsDone is
 * true and otherwise throws the exception the response carries, so callers see RPC failures as
 * exceptions. Select passes a caller-built CustomerQueryRequest straight through, GetCustomer
 * builds a CustomerRequest with the Get action, and GetCustomerByNo builds a query by customer
 * number and keeps only the first hit.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;


namespace GARTEDOR.RPC
{
    /// <summary>
    /// 客户信息
    /// </summary>
    [MOD.JavaClass("GARTEDOR.MOD.CustomerVO")]
    public class CustomerVO
    {
        /// <summary>
        /// 客户主表信息
        /// </summary>
        public Customer Master;

        /// <summary>
        /// 客户联系人信息
        /// </summary>
        public CustomerContactList ContactList;

        /// <summary>
        /// 客户地址信息
        /// </summary>
        public CustomerAddressList AddressList;

        /// <summary>
        /// 客户查询统一接口
        /// </summary>
        public static CustomerList Select(CustomerQueryRequest request)
        {
            Response<CustomerList> rp = Rpc.Call<CustomerList>(request);
            if (rp.IsDone)
            {
                return rp.Value;
            }
            else
            {
                throw rp.Exception;
            }
        }

        /// <summary>
        /// 获取客户信息
        /// </summary>
        public static CustomerVO GetCustomer(string CustomerId)
        {
            CustomerRequest dor = new CustomerRequest();


            dor.ActionMode = CustomerRequest.ActionType.Get;         //主体信息

            dor.PkId = CustomerId;

            // The response is typed as CustomerVO rather than Customer, so this returns the
            // composite object with its contact and address lists.
            Response<CustomerVO> rp = Rpc.Call<CustomerVO>(dor);            //获取返回的参数

            if (rp.IsDone)             //方法调用正常
            {
                return rp.Value;
            }
            else
            {
                throw rp.Exception;
            }
        }

        /// <summary>
        /// 根据客户编号获取main
        /// </summary>
        public static Customer GetCustomerByNo(string CustomerNo)
        {
            CustomerQueryRequest dor = new CustomerQueryRequest();

            dor.No = CustomerNo;

            Response<CustomerList> rp = Rpc.Call<CustomerList>(dor);  //获取返回的参数

            if (rp.IsDone)             //方法调用正常
            {
                // An empty result gives null rather than an exception; with several matches only
                // index 0 is returned, so two customers sharing one number yield just the first.
                if (rp.Value.Count > 0)
                {
                    return rp.Value[0];
                }
                else
                {
                    return null;
                }
            }
            else
            {
                throw rp.Exception;
            }
        }

    }
}
