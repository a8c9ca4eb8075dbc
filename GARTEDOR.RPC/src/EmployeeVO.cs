/*
 * Static helpers that send EmployeeRequest messages through Rpc.Call and unwrap the typed
 * Response. Each helper returns Value when IsDone is true and otherwise throws the Exception
 * carried by the response. Exceptions therefore surface at the caller, with no retry and no null
 * return here.
 */
using System;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.MOD.EmployeeVO")]
    public class EmployeeVO
    {
        public Employee Employee;

        static public Employee GetEmployee(string empNo)
        {
            // Uses the Get action keyed by employee number and expects a single Employee back.
            Response<Employee> response = Rpc.Call<Employee>(
                new EmployeeRequest()
                {
                    Action = EmployeeRequest.ActionType.Get,
                    EmployeeNo = empNo
                });
            if (response.IsDone)
                return response.Value;
            else
                throw response.Exception;
        }


        /// <summary>
        /// The id is placed in the EmployeeNo field with the Get action, so the request matches
        /// what GetEmployee builds for the same string.
        /// </summary>
        static public Employee GetEmployeeById(string empId)
        {
            Response<Employee> response = Rpc.Call<Employee>(
                new EmployeeRequest()
                {
                    Action = EmployeeRequest.ActionType.Get,
                    EmployeeNo = empId
                });
            if (response.IsDone)
                return response.Value;
            else
                throw response.Exception;
        }

        /// <summary>
        /// Sends Get with no EmployeeNo set and asks Rpc.Call for an EmployeeList instead of a
        /// single Employee.
        /// </summary>
        static public EmployeeList GetEmployeeList()
        {
            Response<EmployeeList> response = Rpc.Call<EmployeeList>(
                new EmployeeRequest()
                {
                    Action = EmployeeRequest.ActionType.Get
                });
            if (response.IsDone)
                return response.Value;
            else
                throw response.Exception;
        }
    }
}
