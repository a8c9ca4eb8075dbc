/*
 * Holds twenty string slots that derived models expose through ICrossView, and raises OnChange
 * with the property's name whenever a setter stores a different value. SubTotal parses every slot
 * as a double and adds them, counting blank or unparsable slots as zero. CopyCrossView copies all
 * twenty backing fields from another model directly, so no OnChange calls happen during the copy.
 * Derived classes supply OnChange and decide what a change notification does.
 */
using System;
using System.Reflection;

namespace GARTEDOR.MOD
{
    public abstract class CrossModelBase : ICrossView
    {
         #region VIEW
         /// <summary>
         /// All backing fields start as null, so the first assignment of any non-null value, even
         /// an empty string, counts as a change.
         /// </summary>
         string _Property_1;

         public string Property_1
         {
             get { return _Property_1; }
             set
             {
                 // String != compares by value with ordinal rules, so reassigning an equal string
                 // raises nothing, while changing "a" to "A" is a change.
                 if (_Property_1 != value)
                 {
                     _Property_1 = value;
                     // Inside the setter the reflected method name is "set_Property_1".
                     var method = MethodBase.GetCurrentMethod().Name;
                     // The first underscore is the one after "set", at index 3, so Substring(4)
                     // yields "Property_1"; OnChange runs after the field is updated, so a handler
                     // reading the property sees the new value.
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         /// <summary>
         /// Each slot below repeats the same pattern: a private backing field, a getter returning
         /// it, and a setter that stores and notifies only on a real change.
         /// </summary>
         string _Property_2;

         public string Property_2
         {
             get { return _Property_2; }
             set
             {
                 if (_Property_2 != value)
                 {
                     _Property_2 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_3;

         public string Property_3
         {
             get { return _Property_3; }
             set
             {
                 // Assigning null to a slot that already holds null is not a change and raises
                 // nothing.
                 if (_Property_3 != value)
                 {
                     _Property_3 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_4;

         public string Property_4
         {
             get { return _Property_4; }
             set
             {
                 if (_Property_4 != value)
                 {
                     _Property_4 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_5;

         public string Property_5
         {
             get { return _Property_5; }
             set
             {
                 if (_Property_5 != value)
                 {
                     _Property_5 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     // The notified name comes from the reflected setter name rather than a
                     // literal, so renaming a property changes the name passed to OnChange.
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_6;

         public string Property_6
         {
             get { return _Property_6; }
             set
             {
                 if (_Property_6 != value)
                 {
                     _Property_6 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_7;

         public string Property_7
         {
             get { return _Property_7; }
             set
             {
                 // The comparison runs before any reflection, so repeated assignment of the same
                 // value costs only a string comparison.
                 if (_Property_7 != value)
                 {
                     _Property_7 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_8;

         public string Property_8
         {
             get { return _Property_8; }
             set
             {
                 if (_Property_8 != value)
                 {
                     _Property_8 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_9;

         public string Property_9
         {
             get { return _Property_9; }
             set
             {
                 if (_Property_9 != value)
                 {
                     _Property_9 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_10;

         public string Property_10
         {
             get { return _Property_10; }
             set
             {
                 if (_Property_10 != value)
                 {
                     _Property_10 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     // For two-digit slots the first underscore is still the one in "set_", so
                     // "set_Property_10" yields "Property_10", not "10".
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_11;

         public string Property_11
         {
             get { return _Property_11; }
             set
             {
                 if (_Property_11 != value)
                 {
                     _Property_11 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_12;

         public string Property_12
         {
             get { return _Property_12; }
             set
             {
                 // Setting a slot back to an earlier value is another change and notifies again.
                 if (_Property_12 != value)
                 {
                     _Property_12 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_13;

         public string Property_13
         {
             get { return _Property_13; }
             set
             {
                 if (_Property_13 != value)
                 {
                     _Property_13 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_14;

         public string Property_14
         {
             get { return _Property_14; }
             set
             {
                 if (_Property_14 != value)
                 {
                     _Property_14 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_15;

         public string Property_15
         {
             get { return _Property_15; }
             set
             {
                 if (_Property_15 != value)
                 {
                     _Property_15 = value;
                     // GetCurrentMethod runs once per effective change, not on every assignment,
                     // because it sits inside the inequality check.
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_16;

         public string Property_16
         {
             get { return _Property_16; }
             set
             {
                 if (_Property_16 != value)
                 {
                     _Property_16 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_17;

         public string Property_17
         {
             get { return _Property_17; }
             set
             {
                 if (_Property_17 != value)
                 {
                     _Property_17 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_18;

         public string Property_18
         {
             get { return _Property_18; }
             set
             {
                 if (_Property_18 != value)
                 {
                     _Property_18 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
 
         /// <summary>
         /// SubTotal and CopyCrossView list all twenty slots by hand, so a new slot must be added
         /// to both as well as here.
         /// </summary>
         string _Property_19;

         public string Property_19
         {
             get { return _Property_19; }
             set
             {
                 if (_Property_19 != value)
                 {
                     _Property_19 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
         string _Property_20;

         public string Property_20
         {
             get { return _Property_20; }
             set
             {
                 if (_Property_20 != value)
                 {
                     _Property_20 = value;
                     var method = MethodBase.GetCurrentMethod().Name;
                     OnChange(method.Substring(method.IndexOf("_") + 1));
                 }

             }
         }
        #endregion

        /// <summary>
        /// Recomputed from the strings on every read; nothing is cached.
        /// </summary>
        public double SubTotal
        {
            get
            {
                // TryParse overwrites each local, so these 0.0 start values have no effect on the
                // result.
                var view1 = 0.0;
                var view2 = 0.0;
                var view3 = 0.0;
                var view4 = 0.0;
                var view5 = 0.0;
                var view6 = 0.0;
                var view7 = 0.0;
                var view8 = 0.0;
                var view9 = 0.0;
                var view10 = 0.0;
                var view11 = 0.0;
                var view12 = 0.0;
                var view13 = 0.0;
                var view14 = 0.0;
                var view15 = 0.0;
                var view16 = 0.0;
                var view17 = 0.0;
                var view18 = 0.0;
                var view19 = 0.0;
                var view20 = 0.0;

                // TryParse uses the current culture with float and thousands styles and sets the
                // out value to 0 on failure, so with en-US settings "1,000" reads as 1000 and
                // "abc" as 0. Example: slots "1.5", null, "abc" and "2" with the rest null give
                // 3.5.
                double.TryParse(this._Property_1, out view1);
                double.TryParse(this._Property_2, out view2);
                double.TryParse(this._Property_3, out view3);
                double.TryParse(this._Property_4, out view4);
                double.TryParse(this._Property_5, out view5);
                double.TryParse(this._Property_6, out view6);
                double.TryParse(this._Property_7, out view7);
                double.TryParse(this._Property_8, out view8);
                double.TryParse(this._Property_9, out view9);
                double.TryParse(this._Property_10, out view10);
                double.TryParse(this._Property_11, out view11);
                double.TryParse(this._Property_12, out view12);
                double.TryParse(this._Property_13, out view13);
                double.TryParse(this._Property_14, out view14);
                double.TryParse(this._Property_15, out view15);
                double.TryParse(this._Property_16, out view16);
                double.TryParse(this._Property_17, out view17);
                double.TryParse(this._Property_18, out view18);
                double.TryParse(this._Property_19, out view19);
                double.TryParse(this._Property_20, out view20);


                return view1 + view2 + view3 + view4 + view5
                    + view6 + view7 + view8 + view9 + view10
                    + view11 + view12 + view13 + view14 + view15
                    + view16 + view17 + view18 + view19 + view20;
            }
        }

        /// <summary>
        /// Called by every setter after its field changes, with a name such as "Property_3";
        /// implementations get neither the old nor the new value and must read the property if they
        /// need it.
        /// </summary>
        protected abstract void OnChange(string propName);
        /// <summary>
        /// Copies the twenty backing fields from other, bypassing the setters so OnChange is not
        /// raised; a null or non-ICrossView argument leaves this model unchanged.
        /// </summary>
        protected virtual void CopyCrossView(object other)
        {
            if (other is ICrossView)
            {
                // other must derive from CrossModelBase for this cast to succeed, since the
                // private fields are read directly.
                var otherView = (CrossModelBase)other;

                // Each assignment copies a string reference; strings are immutable, so later edits
                // to either model do not affect the other.
                this._Property_1 = otherView._Property_1;
                this._Property_2 = otherView._Property_2;
                this._Property_3 = otherView._Property_3;
                this._Property_4 = otherView._Property_4;
                this._Property_5 = otherView._Property_5;
                this._Property_6 = otherView._Property_6;
                this._Property_7 = otherView._Property_7;
                this._Property_8 = otherView._Property_8;
                this._Property_9 = otherView._Property_9;
                this._Property_10 = otherView._Property_10;
                this._Property_11 = otherView._Property_11;
                this._Property_12 = otherView._Property_12;
                this._Property_13 = otherView._Property_13;
                this._Property_14 = otherView._Property_14;
                this._Property_15 = otherView._Property_15;
                this._Property_16 = otherView._Property_16;
                this._Property_17 = otherView._Property_17;
                this._Property_18 = otherView._Property_18;
                this._Property_19 = otherView._Property_19;
                this._Property_20 = otherView._Property_20;

            }
        }
    }
}
