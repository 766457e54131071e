/*
 * Checks LuckyNumberDAL's read methods and the LuckyNumberEntities context against a seeded SQLite
 * database. xUnit makes a new instance of the class for each test, so the constructor rebuilds and
 * reseeds the database before every fact. The static DAL methods read the rows the constructor
 * saved. Their expected answers follow from the seeded configs, counts and creation times.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite.EF6;
using System.IO;
using System.Linq;
using DALRARIA.LuckyNumber;
using Xunit;

namespace DALRARIA.LuckyNumber.Tests
{
    /// <summary>
    /// Each test starts on a fresh database made from LuckyNumber.sql: action 2 has config 1 with
    /// draw numbers for G1, G2 and G3; action 3 has config 2 with one for G4; action 4 has config 3
    /// with no CurrNum.
    /// </summary>
    public class LuckyNumberDALTests
    {
        public LuckyNumberDALTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            using (LuckyNumberEntities db = new LuckyNumberEntities())
            {
                db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "LuckyNumber.sql")));
                L_LuckyNumConfig share = L_LuckyNumConfig.CreateL_LuckyNumConfig(1, "S1", 2);
                share.CurrNum = 3;
                db.AddToL_LuckyNumConfig(share);
                L_LuckyNumConfig survey = L_LuckyNumConfig.CreateL_LuckyNumConfig(2, "S1", 3);
                survey.CurrNum = 1;
                db.AddToL_LuckyNumConfig(survey);
                // Config 3 gets no CurrNum, which both GetFinishTaskNumber tests expect to read as
                // 0.
                db.AddToL_LuckyNumConfig(L_LuckyNumConfig.CreateL_LuckyNumConfig(3, "S1", 4));
                DateTime day = new DateTime(2026, 12, 1);
                // For i from 1 to 3, the draws go to config 1 as 1001 to 1003 for G1 to G3; i = 4
                // puts 1004 for G4 under config 2. Each CreateTime is i hours past the day's
                // start, so a higher i is newer.
                for (int i = 1; i <= 4; i++)
                {
                    db.ExecuteStoreCommand("INSERT INTO Member (MemberID, NickName, Email, HeadPic) VALUES ({0}, {1}, {2}, {3})",
                        "M" + i, "Nick" + i, "m" + i + "@example.com", "h" + i + ".png");
                    L_LuckyNum draw = L_LuckyNum.CreateL_LuckyNum(i, i < 4 ? 1 : 2, 1000 + i, "G" + i, "M" + i);
                    draw.CreateTime = day.AddHours(i);
                    db.AddToL_LuckyNum(draw);
                }
                db.SaveChanges();
            }
        }

        [Fact]
        public void GetLuckNumberGivesTheNumberNoneYetOrNoConfig()
        {
            Dictionary<string, object> found = LuckyNumberDAL.GetLuckNumber("G2", 2);
            // Both result values are strings: the code and, on success, the draw number itself.
            Assert.Equal("1000", found["ResultCode"]);
            Assert.Equal("1002", found["ResultMsg"]);
            // G4 holds a number, but under action 3's config, not action 2's.
            Dictionary<string, object> none = LuckyNumberDAL.GetLuckNumber("G4", 2);
            Assert.Equal("1001", none["ResultCode"]);
            Assert.Equal("还没有产生你的抽奖号", none["ResultMsg"]);
            Dictionary<string, object> noConfig = LuckyNumberDAL.GetLuckNumber("G1", 9);
            Assert.Equal("1002", noConfig["ResultCode"]);
            Assert.Equal("异常，找不到抽奖配置", noConfig["ResultMsg"]);
        }

        [Fact]
        public void GetFinishTaskNumberReadsCurrNumByConfigAndZeroWithoutOne()
        {
            Assert.Equal(3, LuckyNumberDAL.GetFinishTaskNumber(1));
            // Config 99 does not exist and config 3 has no CurrNum; both give 0 rather than an
            // error.
            Assert.Equal(0, LuckyNumberDAL.GetFinishTaskNumber(99));
            Assert.Equal(0, LuckyNumberDAL.GetFinishTaskNumber(3));
        }

        [Fact]
        public void GetFinishTaskNumber2ReadsCurrNumByActionAndZeroWithoutOne()
        {
            // Action 3 maps to config 2, whose CurrNum is 1; action 4 maps to config 3, which has
            // none.
            Assert.Equal(1, LuckyNumberDAL.GetFinishTaskNumber2(3));
            Assert.Equal(0, LuckyNumberDAL.GetFinishTaskNumber2(99));
            Assert.Equal(0, LuckyNumberDAL.GetFinishTaskNumber2(4));
        }

        [Fact]
        public void GetFinishTaskMemberPagesTheActionsRowsNewestFirst()
        {
            // The second argument is a row offset, not a page index. Action 2 holds 1001 to 1003,
            // newest first 1003, 1002, 1001, so offset 2 leaves 1001 and offset 3 leaves nothing.
            List<v_L_LuckyNum> first = LuckyNumberDAL.GetFinishTaskMember(2, 0, 2);
            Assert.Equal(new[] { 1003, 1002 }, first.Select(r => r.LuckyNum));
            // Each view row carries the member fields of the draw's member, here M3 for draw 1003.
            Assert.Equal(new[] { "M3", "Nick3", "m3@example.com", "h3.png" },
                new[] { first[0].MemberID, first[0].NickName, first[0].Email, first[0].HeadPic });
            Assert.Equal(new[] { 1001 }, LuckyNumberDAL.GetFinishTaskMember(2, 2, 2).Select(r => r.LuckyNum));
            Assert.Empty(LuckyNumberDAL.GetFinishTaskMember(2, 3, 2));
        }

        [Fact]
        public void StoredConfigAndNumberAreReadBackAndAChangeIsSaved()
        {
            using (LuckyNumberEntities db = new LuckyNumberEntities())
            {
                L_LuckyNumConfig config = L_LuckyNumConfig.CreateL_LuckyNumConfig(5, "S5", 7);
                db.AddToL_LuckyNumConfig(config);
                db.AddToL_LuckyNum(L_LuckyNum.CreateL_LuckyNum(9, 5, 7001, "G9", "M1"));
                db.SaveChanges();
                // The second SaveChanges writes the change to the already tracked config without
                // adding it again.
                config.CurrNum = 4;
                db.SaveChanges();
            }
            // These reads run after the context above is disposed, so the saved number and CurrNum
            // come back from the database.
            Assert.Equal("7001", LuckyNumberDAL.GetLuckNumber("G9", 7)["ResultMsg"]);
            Assert.Equal(4, LuckyNumberDAL.GetFinishTaskNumber(5));
        }

        [Fact]
        public void EachConstructorOpensTheModel()
        {
            // The same named connection string feeds the string and EntityConnection constructors,
            // so all three contexts open the same seeded database.
            string connectionString = ConfigurationManager.ConnectionStrings["LuckyNumberEntities"].ConnectionString;
            LuckyNumberEntities[] contexts =
            {
                new LuckyNumberEntities(),
                new LuckyNumberEntities(connectionString),
                new LuckyNumberEntities(new EntityConnection(connectionString)),
            };
            foreach (LuckyNumberEntities db in contexts)
            {
                using (db)
                {
                    // The three configs are the ones the constructor seeds.
                    Assert.Equal(3, db.L_LuckyNumConfig.Count());
                }
            }
        }

        [Fact]
        public void ARequiredStringLeftNullIsRefused()
        {
            // The factory methods throw as soon as a required string is null, before any context
            // or save is involved.
            Assert.Throws<ConstraintException>(() => L_LuckyNum.CreateL_LuckyNum(1, 1, 1, null, "M1"));
            Assert.Throws<ConstraintException>(() => L_LuckyNumConfig.CreateL_LuckyNumConfig(1, null, 2));
        }
    }
}
