/*
 * Defines the four kinds of organization node, and each one sets its own Type code in its
 * constructor. Each one overrides GetParent to pick its parent from a shared OrganizationUnitList.
 * Every override scans the list for the first unit whose Id equals this unit's ParentId and whose
 * class fits a level rule: companies sit under companies, top departments under companies, other
 * departments under departments, and warehouses and shops under departments. When nothing matches,
 * null is returned and the unit has no parent.
 */
using System;

namespace GARTEDOR.SelectData
{
     public class CompanyUnit : OrganizationUnit
    {
        public CompanyUnit()
        {
            this.Type = 1;
        }

        public    override OrganizationUnit GetParent(OrganizationUnitList list)
        {

            foreach (OrganizationUnit unit in list)
            {
                // Only another company can match, so a ParentId that names a department yields
                // null here.
                if ((unit.Id == this.ParentId)
                    && unit is CompanyUnit)
                {
                    return unit;
                }
            }

            return null;
        }
    }

     public class DepartmentUnit : OrganizationUnit
     {
         public DepartmentUnit()
         {
             this.Type = 2;
         }

         /// <summary>
         /// A TreeNo of exactly three characters marks a department placed directly under a
         /// company. A longer one, for example six characters, means it sits under another
         /// department.
         /// </summary>
         public bool IsTop
         {
             get
             {
                 return this.TreeNo.Length == 3;
             }
         }

         public  override OrganizationUnit GetParent(OrganizationUnitList list)
         {
             if (IsTop)
             {
                 return GetParent<CompanyUnit>(list);
             }
             else
             {
                 return GetParent<DepartmentUnit>(list);
             }
        }

         private OrganizationUnit GetParent<T>(OrganizationUnitList list) where T : OrganizationUnit
         {
             foreach (OrganizationUnit unit in list)
             {
                 if ((unit.Id == ParentId)
                     && (unit is T))
                 {
                     return unit;
                 }
             }

             return null;
         }
     }

     public class WarehouseUnit : OrganizationUnit
     {
         public WarehouseUnit()
         {
             this.Type = 3;
         }

         public override OrganizationUnit GetParent(OrganizationUnitList list)
         {
             
             foreach (OrganizationUnit unit in list)
             {
                 // Only a department is accepted, so a warehouse whose ParentId names a company
                 // gets no parent.
                 if ((unit.Id == ParentId)
                     && (unit is DepartmentUnit))
                 {
                     return unit;
                 }
             }

             return null;
         }
     }

     public class ShopUnit : OrganizationUnit 
     {
         public ShopUnit()
         {
             this.Type = 4;
         }

         public override OrganizationUnit GetParent(OrganizationUnitList list)
         {
             foreach (OrganizationUnit unit in list)
             {
                 if ((unit.Id == ParentId)
                     && (unit is DepartmentUnit))
                 {
                     return unit;
                 }
             }

             return null;
         }
     }
}
