/*
 * Serializable record describing one order property: code, name, description, an on/off state, its
 * type, the last editor and edit time, and an untyped list of goods properties. Most members
 * simply store what is assigned; only OrderPropTypeName computes a display label from the type.
 */
using System;
using System.Collections.Generic;
using Galvilix.Model.MDM;
using System.Collections;
using Galvilix.Model.CSM;

namespace Galvilix.Model.OMP
{    
    /// <summary>
    /// 订单属性信息
    /// </summary>
    [Serializable]
    public class OrderPropertyInfo
    {
        // Methods
        public OrderPropertyInfo()
        {
        }

        // Properties
        public IList GoodsPropList
        {
            get
            {
                // Returns the non-generic list as held, with no default, so it is null until a
                // caller assigns one, and its items are not type-checked.
                return  goodsPropList;
            }
            set
            {
                goodsPropList = value;
            }
        }

        public EmployeeInfo LastEditor
        {
            get
            {
                // Unlike the lazily created employee properties in the bill model, this returns
                // null when no editor was assigned.
                return this.lastEditor;
            }
            set
            {
                this.lastEditor = value;
            }
        }

        public string LastEditTime
        {
            get
            {
                return this.lastEditTime;
            }
            set
            {
                this.lastEditTime = value;
            }
        }

        public string OrderPropCode
        {
            get
            {
                return this.orderPropCode;
            }
            set
            {
                this.orderPropCode = value;
            }
        }

        public string OrderPropDesc
        {
            get
            {
                return this.orderPropDesc;
            }
            set
            {
                this.orderPropDesc = value;
            }
        }

        public string OrderPropName
        {
            get
            {
                return this.orderPropName;
            }
            set
            {
                this.orderPropName = value;
            }
        }

        public bool OrderPropState
        {
            get
            {
                return this.orderPropState;
            }
            set
            {
                this.orderPropState = value;
            }
        }

        public OrderPropertyTypeEnum OrderPropType
        {
            get
            {
                return this.orderPropType;
            }
            set
            {
                this.orderPropType = value;
            }
        }

        public string OrderPropTypeName
        {
            get
            {
                // This label is read-only. SysOrder maps to the system-property text, and every
                // other type value maps to the user-property text, so there is no empty case.
                if (orderPropType == OrderPropertyTypeEnum.SysOrder)
                {
                    return "系统属性";
                }
                else
                {
                    return "用户属性";
                } 
              
            }
          
        }


        // Fields
        private IList goodsPropList;
        private EmployeeInfo lastEditor;
        private string lastEditTime;
        private string orderPropCode;
        private string orderPropDesc;
        private string orderPropName;
        /// <summary>
        /// A bool state with no display-text conversion in this class; it is false on a new
        /// instance.
        /// </summary>
        private bool orderPropState;
        private OrderPropertyTypeEnum orderPropType;
    }
}
