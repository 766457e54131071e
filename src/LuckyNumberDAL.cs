/*
 * Reads lottery data through a fresh LuckyNumberEntities context on each call, and disposes it
 * before returning, so no tracked entity state is shared between calls. GetLuckNumber resolves an
 * ActionID to its first configuration, then looks for the caller's number under that ConfigID and
 * GID and reports the outcome as a code and message pair. The two finish-task methods read CurrNum
 * from a configuration found by key or by ActionID. GetFinishTaskMember returns one page of view
 * rows for an ActionID, newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DALRARIA.LuckyNumber
{
    /// <summary>
    /// 抽奖数据库访问层
    /// </summary>
    public static class LuckyNumberDAL
    {
        /// <summary>
        /// 1000 表示已产生
        /// 1001 表示未产生
        /// 1002 表示找不到抽奖配置
        /// </summary>
        /// <param name="gid">订阅的报告id</param>
        /// <param name="actionID">抽奖类型1领取卡号2分享3调研</param>
        /// <returns>结果</returns>
        public static Dictionary<string, object> GetLuckNumber(string gid, int actionID)
        {
            using (LuckyNumberEntities db = new LuckyNumberEntities())
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                // The query is deferred; Count and First each send their own round trip to the
                // database.
                IQueryable<L_LuckyNumConfig> config = db.L_LuckyNumConfig.Where(c => c.ActionID == actionID);
                if (config.Count() > 0)
                {
                    int configId = config.First().ConfigID;
                    IQueryable<L_LuckyNum> num = db.L_LuckyNum.Where(c => c.ConfigID == configId && c.GID == gid);
                    if (num.Count() > 0)
                    {
                        // Example: actionID 2 maps to ConfigID 5, and a row for that config and
                        // gid holds 37, giving ResultCode "1000" and ResultMsg "37"; both codes
                        // and numbers are returned as strings.
                        dic.Add("ResultCode", "1000");
                        dic.Add("ResultMsg",num.First().LuckyNum.ToString());
                    }
                    else
                    {
                        dic.Add("ResultCode", "1001");
                        dic.Add("ResultMsg", "还没有产生你的抽奖号");
                    }
                }
                else
                {
                    dic.Add("ResultCode", "1002");
                    dic.Add("ResultMsg", "异常，找不到抽奖配置");
                }
                return dic;
            }
        }

        /// <summary>
        /// 完成任务个数
        /// </summary>
        /// <param name="configID">配置ID</param>
        /// <returns></returns>
        public static int GetFinishTaskNumber(int configID)
        {
            using (LuckyNumberEntities db = new LuckyNumberEntities())
            {
                // Stays 0 when no configuration has this ConfigID, so to a caller a missing row
                // looks the same as a zero count.
                int num=0;
                IQueryable<L_LuckyNumConfig> config = db.L_LuckyNumConfig.Where(c => c.ConfigID == configID);
                if (config.Count() > 0)
                {
                    // CurrNum is nullable; a null CurrNum counts as 0.
                    num=config.First().CurrNum.GetValueOrDefault();
                }
                return num;
            }
        }
        /// <summary>
        /// 完成任务个数
        /// </summary>
        /// <param name="actionid">抽奖类型</param>
        /// <returns></returns>
        public static int GetFinishTaskNumber2(int actionid)
        {
            using (LuckyNumberEntities db = new LuckyNumberEntities())
            {
                int num = 0;
                IQueryable<L_LuckyNumConfig> config = db.L_LuckyNumConfig.Where(c => c.ActionID == actionid);
                if (config.Count() > 0)
                {
                    // A null CurrNum counts as 0, as in GetFinishTaskNumber.
                    num = config.First().CurrNum.GetValueOrDefault();
                }
                return num;
            }
        }

        public static List<v_L_LuckyNum> GetFinishTaskMember(int actionid,int start,int limit)
        {
            using (LuckyNumberEntities db = new LuckyNumberEntities())
            {
                List<v_L_LuckyNum> lis = new List<v_L_LuckyNum>();
                // Example: start 20 and limit 10 skip the 20 newest rows by CreateTime and return
                // the next 10, rows 21 to 30; LINQ to Entities accepts Skip only after an OrderBy.
                IQueryable<v_L_LuckyNum> list = db.v_L_LuckyNum.Where(c => c.ActionID == actionid).OrderByDescending(c=>c.CreateTime).Skip(start).Take(limit);
                if (list.Count() > 0)
                {
                    // AddRange runs the query a second time after Count and materializes the
                    // entities while the context is still open.
                    lis.AddRange(list);
                }
                // The result is never null; an empty page gives an empty list.
                return lis;
            }
        }
    }
}
