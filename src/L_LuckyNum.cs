/*
 * Maps one stored lucky-number row as an Entity Framework entity, tying a number to a
 * configuration through ConfigID and to a GID and a PEID. Rows are read through the context's
 * L_LuckyNum query, and LuckyNumberDAL.GetLuckNumber matches them by ConfigID and GID. Each setter
 * raises change notifications around its assignment so that a tracking ObjectContext records the
 * edit. The factory method fills the five non-nullable columns in one call.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DALRARIA.LuckyNumber
{
    /// <summary>
    /// Serializable plus a data contract with IsReference set lets the entity be serialized while
    /// shared references are kept; the EDM attribute binds the class to the L_LuckyNum type of the
    /// conceptual model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="JFWebDBModel", Name="L_LuckyNum")]
    public class L_LuckyNum : EntityObject
    {
        #region 工厂方法
        /// <summary>
        /// 创建新的 L_LuckyNum 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="configID">ConfigID 属性的初始值。</param>
        /// <param name="luckyNum">LuckyNum 属性的初始值。</param>
        /// <param name="gID">GID 属性的初始值。</param>
        /// <param name="pEID">PEID 属性的初始值。</param>
        public static L_LuckyNum CreateL_LuckyNum(int id, int configID, int luckyNum, string gID, string pEID)
        {
            // IsDel and CreateTime are not set here and stay null until assigned; the new object
            // is detached until it is added to a context, for example through AddToL_LuckyNum.
            L_LuckyNum l_LuckyNum = new L_LuckyNum();
            l_LuckyNum.ID = id;
            l_LuckyNum.ConfigID = configID;
            l_LuckyNum.LuckyNum = luckyNum;
            l_LuckyNum.GID = gID;
            l_LuckyNum.PEID = pEID;
            return l_LuckyNum;
        }
        #endregion
        #region 基元属性
        /// <summary>
        /// ID alone forms the entity key, so the context tells tracked rows of this type apart only
        /// by this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Changing is reported before the field is written and Changed after it; the
                // context's state manager learns of the edit only through this pair of calls.
                this.ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private int _ID;
    
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public int ConfigID
        {
            get
            {
                return _ConfigID;
            }
            set
            {
                this.ReportPropertyChanging("ConfigID");
                _ConfigID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConfigID");
            }
        }
        private int _ConfigID;
    
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public int LuckyNum
        {
            get
            {
                return _LuckyNum;
            }
            set
            {
                this.ReportPropertyChanging("LuckyNum");
                _LuckyNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LuckyNum");
            }
        }
        private int _LuckyNum;
    
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public string GID
        {
            get
            {
                return _GID;
            }
            set
            {
                this.ReportPropertyChanging("GID");
                // Passing false marks GID as non-nullable, so assigning null throws a
                // ConstraintException instead of storing it.
                _GID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GID");
            }
        }
        private string _GID;
    
        [EdmScalarPropertyAttribute(IsNullable = false)]
        [DataMemberAttribute()]
        public string PEID
        {
            get
            {
                return _PEID;
            }
            set
            {
                this.ReportPropertyChanging("PEID");
                // As with GID, a null PEID is rejected at assignment rather than at save time.
                _PEID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PEID");
            }
        }
        private string _PEID;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> IsDel
        {
            get
            {
                return _IsDel;
            }
            set
            {
                this.ReportPropertyChanging("IsDel");
                // IsDel is nullable, so a null passes through and is stored as is.
                _IsDel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDel");
            }
        }
        private Nullable<int> _IsDel;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CreateTime
        {
            get
            {
                return _CreateTime;
            }
            set
            {
                this.ReportPropertyChanging("CreateTime");
                _CreateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateTime");
            }
        }
        private Nullable<System.DateTime> _CreateTime;

        #endregion

    }
}
