/*
 * Entity Framework ObjectContext for the lottery model, exposing the L_LuckyNum and
 * L_LuckyNumConfig tables and the v_L_LuckyNum view as queryable sets. The parameterless
 * constructor looks up a named connection string in configuration, the others take an explicit
 * string or an EntityConnection, and all three pass the same default container name. Queries built
 * from these sets run through, and track their entities in, this one instance, so it must stay
 * undisposed while their results are enumerated.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace DALRARIA.LuckyNumber
{
    public class LuckyNumberEntities : ObjectContext
    {
        #region 构造函数
    
        /// <summary>
        /// 初始化新的 LuckyNumberEntities 对象
        /// </summary>
        public LuckyNumberEntities()
            : base("name=LuckyNumberEntities", "LuckyNumberEntities")
        {
        }
        /// <summary>
        /// 初始化新的 LuckyNumberEntities 对象
        /// </summary>
        public LuckyNumberEntities(string connectionString)
            : base(connectionString, "LuckyNumberEntities")
        {
        }
        /// <summary>
        /// 初始化新的 LuckyNumberEntities 对象
        /// </summary>
        public LuckyNumberEntities(EntityConnection connection)
            : base(connection, "LuckyNumberEntities")
        {
        }

        #endregion

        #region ObjectSet 属性
        /// <summary>
        /// Created on first access and cached in the field, so repeated reads on one context return
        /// the same ObjectQuery; the bracketed name is an Entity SQL reference to the set in the
        /// default container.
        /// </summary>
        public ObjectQuery<L_LuckyNum> L_LuckyNum
        {
            get
            {
                if ((_L_LuckyNum == null))
                {
                    _L_LuckyNum = CreateQuery<L_LuckyNum>("[L_LuckyNum]");
                }
                return _L_LuckyNum;
            }
        }
        private ObjectQuery<L_LuckyNum> _L_LuckyNum;
        /// <summary>
        /// Same lazy pattern as L_LuckyNum, targeting the configuration set.
        /// </summary>
        public ObjectQuery<L_LuckyNumConfig> L_LuckyNumConfig
        {
            get
            {
                if ((_L_LuckyNumConfig == null))
                {
                    _L_LuckyNumConfig = CreateQuery<L_LuckyNumConfig>("[L_LuckyNumConfig]");
                }
                return _L_LuckyNumConfig;
            }
        }
        private ObjectQuery<L_LuckyNumConfig> _L_LuckyNumConfig;
        public ObjectQuery<v_L_LuckyNum> v_L_LuckyNum
        {
            get
            {
                if ((_v_L_LuckyNum == null))
                {
                    _v_L_LuckyNum = CreateQuery<v_L_LuckyNum>("[v_L_LuckyNum]");
                }
                return _v_L_LuckyNum;
            }
        }
        private ObjectQuery<v_L_LuckyNum> _v_L_LuckyNum;
        #endregion
        #region AddTo 方法
    
        /// <summary>
        /// 用于将新的实体添加到 L_LuckyNum EntitySet 中的已弃用的方法。请考虑改用 .Add 方法。
        /// </summary>
        public void AddToL_LuckyNum(L_LuckyNum l_LuckyNum)
        {
            // AddObject marks the entity as Added under the named set; the insert happens only
            // when SaveChanges runs on this context.
            base.AddObject("L_LuckyNum", l_LuckyNum);
        }
        /// <summary>
        /// 用于将新的实体添加到 L_LuckyNumConfig EntitySet 中的已弃用的方法。请考虑改用 .Add 方法。
        /// </summary>
        public void AddToL_LuckyNumConfig(L_LuckyNumConfig l_LuckyNumConfig)
        {
            base.AddObject("L_LuckyNumConfig", l_LuckyNumConfig);
        }
        /// <summary>
        /// 用于将新的实体添加到 v_L_LuckyNum EntitySet 中的已弃用的方法。请考虑改用 .Add 方法。
        /// </summary>
        public void AddTov_L_LuckyNum(v_L_LuckyNum v_L_LuckyNum)
        {
            base.AddObject("v_L_LuckyNum", v_L_LuckyNum);
        }

        #endregion
    }
}
