/*
 * Maps one lottery configuration row keyed by ConfigID, with a SubjectID, an ActionID, several
 * optional integers and a running CurrNum counter. LuckyNumberDAL finds configurations by ActionID
 * or by ConfigID and takes the first match. It then reads ConfigID to look up lucky numbers, or
 * CurrNum to report finished tasks. Each property setter wraps its assignment in change
 * notifications so that an ObjectContext tracking the instance sees the edit. The factory sets
 * only the three non-nullable columns; the rest start as null.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DALRARIA.LuckyNumber
{
    /// <summary>
    /// The data contract with IsReference keeps object identity when serialized, and the EDM
    /// attribute binds the class to the L_LuckyNumConfig type of the model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="JFWebDBModel", Name="L_LuckyNumConfig")]
    public class L_LuckyNumConfig : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 L_LuckyNumConfig 对象。
        /// </summary>
        /// <param name="configID">ConfigID 属性的初始值。</param>
        /// <param name="subjectID">SubjectID 属性的初始值。</param>
        /// <param name="actionID">ActionID 属性的初始值。</param>
        public static L_LuckyNumConfig CreateL_LuckyNumConfig(int configID, string subjectID, int actionID)
        {
            // An instance made here is detached; it reaches the database only after
            // AddToL_LuckyNumConfig and a later SaveChanges on that context.
            L_LuckyNumConfig l_LuckyNumConfig = new L_LuckyNumConfig();
            l_LuckyNumConfig.ConfigID = configID;
            l_LuckyNumConfig.SubjectID = subjectID;
            l_LuckyNumConfig.ActionID = actionID;
            return l_LuckyNumConfig;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// ConfigID is the sole entity key; L_LuckyNum.ConfigID holds the same values, and
        /// GetFinishTaskNumber queries by it.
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
                // The Changing and Changed reports bracket the write so the state manager can
                // record the original and new values.
                this.ReportPropertyChanging("ConfigID");
                this._ConfigID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConfigID");
            }
        }
        private int _ConfigID;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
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
                // False marks SubjectID as required, so a null assignment throws a
                // ConstraintException.
                this._SubjectID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SubjectID");
            }
        }
        private string _SubjectID;
    
        /// <summary>
        /// ActionID is the filter used by GetLuckNumber and GetFinishTaskNumber2; nothing here
        /// makes it unique, so when several rows share one value those methods read whichever row
        /// the query returns first.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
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
        /// BNumber, ENumber, StepSize, Direction and Mode are only stored and read back here;
        /// nothing in LuckyNumberDAL reads any of them.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> BNumber
        {
            get
            {
                return _BNumber;
            }
            set
            {
                this.ReportPropertyChanging("BNumber");
                this._BNumber = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BNumber");
            }
        }
        private Nullable<int> _BNumber;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> ENumber
        {
            get
            {
                return _ENumber;
            }
            set
            {
                this.ReportPropertyChanging("ENumber");
                this._ENumber = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENumber");
            }
        }
        private Nullable<int> _ENumber;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> StepSize
        {
            get
            {
                return _StepSize;
            }
            set
            {
                this.ReportPropertyChanging("StepSize");
                this._StepSize = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StepSize");
            }
        }
        private Nullable<int> _StepSize;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                this.ReportPropertyChanging("Direction");
                this._Direction = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Direction");
            }
        }
        private Nullable<int> _Direction;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                this.ReportPropertyChanging("Mode");
                this._Mode = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mode");
            }
        }
        private Nullable<int> _Mode;
    
        /// <summary>
        /// IsDel is carried as a plain nullable integer, and the LuckyNumberDAL queries do not
        /// filter on it, so rows are returned whatever value it holds.
        /// </summary>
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
                this._IsDel = StructuralObject.SetValidValue(value);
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
                this._CreateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateTime");
            }
        }
        private Nullable<System.DateTime> _CreateTime;
    
        /// <summary>
        /// CurrNum is what both GetFinishTaskNumber methods return; a null here counts as 0.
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
                // Only a change made through this setter on a tracked instance, and then saved,
                // alters what the finish-task methods report.
                this.ReportPropertyChanging("CurrNum");
                this._CurrNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrNum");
            }
        }
        private Nullable<int> _CurrNum;

        #endregion

    }
}
