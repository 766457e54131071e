/*
 * Maps one row of the v_L_LuckyNum view, which combines a lucky number and its GID with member
 * fields (MemberID, NickName, Email, HeadPic) and configuration fields (SubjectID, ActionID,
 * CurrNum, ConfigID). GetFinishTaskMember reads these rows for one ActionID, sorted by CreateTime.
 * The entity has no single ID column, so six non-nullable properties together form its key, and
 * the factory method takes exactly those six. As in the other entities, each setter reports the
 * change before and after writing the field.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DALRARIA.LuckyNumber
{
    /// <summary>
    /// Serializable with a reference-preserving data contract, bound by the EDM attribute to the
    /// v_L_LuckyNum type of the model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="JFWebDBModel", Name="v_L_LuckyNum")]
    public class v_L_LuckyNum : EntityObject
    {
        #region 工厂方法

        /// <summary>
        /// 创建新的 v_L_LuckyNum 对象。
        /// </summary>
        /// <param name="luckyNum">LuckyNum 属性的初始值。</param>
        /// <param name="gID">GID 属性的初始值。</param>
        /// <param name="memberID">MemberID 属性的初始值。</param>
        /// <param name="subjectID">SubjectID 属性的初始值。</param>
        /// <param name="actionID">ActionID 属性的初始值。</param>
        /// <param name="configID">ConfigID 属性的初始值。</param>
        public static v_L_LuckyNum Createv_L_LuckyNum(int luckyNum, string gID, string memberID, string subjectID, int actionID, int configID)
        {
            // Only the key columns are set; CreateTime, NickName, Email, HeadPic and CurrNum
            // remain null until assigned.
            v_L_LuckyNum v_L_LuckyNum = new v_L_LuckyNum();
            v_L_LuckyNum.LuckyNum = luckyNum;
            v_L_LuckyNum.GID = gID;
            v_L_LuckyNum.MemberID = memberID;
            v_L_LuckyNum.SubjectID = subjectID;
            v_L_LuckyNum.ActionID = actionID;
            v_L_LuckyNum.ConfigID = configID;
            return v_L_LuckyNum;
        }
        #endregion
        #region 基元属性

        /// <summary>
        /// LuckyNum, GID, MemberID, SubjectID, ActionID and ConfigID are all flagged as key
        /// members, so within one context, rows that agree on all six map to a single tracked
        /// object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                this._LuckyNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LuckyNum");
            }
        }
        private int _LuckyNum;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                // False marks GID as required, so a null throws a ConstraintException; the same
                // holds for the other key strings, MemberID and SubjectID.
                this._GID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GID");
            }
        }
        private string _GID;
    
        /// <summary>
        /// CreateTime is the sort key for GetFinishTaskMember, newest first; it is nullable and not
        /// part of the key.
        /// </summary>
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
                this._CreateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateTime");
            }
        }
        private Nullable<System.DateTime> _CreateTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                this.ReportPropertyChanging("MemberID");
                this._MemberID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MemberID");
            }
        }
        private string _MemberID;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string NickName
        {
            get
            {
                return _NickName;
            }
            set
            {
                this.ReportPropertyChanging("NickName");
                // Passing true lets NickName hold null, as Email and HeadPic below also do,
                // matching their nullable columns.
                this._NickName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NickName");
            }
        }
        private string _NickName;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                this._Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string HeadPic
        {
            get
            {
                return _HeadPic;
            }
            set
            {
                this.ReportPropertyChanging("HeadPic");
                this._HeadPic = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HeadPic");
            }
        }
        private string _HeadPic;
    
        /// <summary>
        /// SubjectID is a required key member here, while in L_LuckyNumConfig it is an ordinary
        /// required column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string SubjectID
        {
            get
            {
                return _SubjectID;
            }
            set
            {
                this.ReportPropertyChanging("SubjectID");
                this._SubjectID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SubjectID");
            }
        }
        private string _SubjectID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ActionID
        {
            get
            {
                return _ActionID;
            }
            set
            {
                this.ReportPropertyChanging("ActionID");
                this._ActionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ActionID");
            }
        }
        private int _ActionID;
    
        /// <summary>
        /// CurrNum is not part of the key and may be null; unlike the finish-task methods, nothing
        /// here turns a null into 0.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> CurrNum
        {
            get
            {
                return _CurrNum;
            }
            set
            {
                this.ReportPropertyChanging("CurrNum");
                this._CurrNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrNum");
            }
        }
        private Nullable<int> _CurrNum;
    
        /// <summary>
        /// ConfigID completes the six-part key and shares its name and values with the
        /// L_LuckyNumConfig key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                this._ConfigID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConfigID");
            }
        }
        private int _ConfigID;

        #endregion

    }
}
