/*
 * Holds organization units in order and finds a parent by letting the unit's own GetParent search
 * this list.
 */
using System.Collections.Generic;

namespace GARTEDOR.SelectData
{
    public class OrganizationUnitList : List<OrganizationUnit>
    {
        public OrganizationUnit FindParent(OrganizationUnit unit)
        {
            OrganizationUnit currentUnit   = unit.GetParent(this);

            return currentUnit == null ? null : currentUnit;
        } 
    }

}
