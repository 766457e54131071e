/*
 * Seeds a SQLite database through the LuckyNumberEntities context, then prints what each
 * LuckyNumberDAL read method returns for it. The provider registration has to run before the
 * context is created. The seeding context is disposed after SaveChanges, before any DAL call reads
 * the rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite.EF6;
using System.IO;
using DALRARIA.LuckyNumber;

// The caller registers the SQLite factory once at its start, as a web application would.
DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);

using (LuckyNumberEntities db = new LuckyNumberEntities())
{
    // A fresh database from the schema, then configs, members and draw numbers.
    db.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "LuckyNumber.sql")));
    // The third argument is the action, so config 1 belongs to action 2. Its CurrNum of 2 is what
    // GetFinishTaskNumber(1) prints.
    L_LuckyNumConfig share = L_LuckyNumConfig.CreateL_LuckyNumConfig(1, "S100", 2);
    share.CurrNum = 2;
    db.AddToL_LuckyNumConfig(share);
    L_LuckyNumConfig survey = L_LuckyNumConfig.CreateL_LuckyNumConfig(2, "S100", 3);
    survey.CurrNum = 1;
    db.AddToL_LuckyNumConfig(survey);
    // ExecuteStoreCommand turns the {0} to {3} placeholders into parameters filled from the
    // arguments that follow the SQL.
    string member = "INSERT INTO Member (MemberID, NickName, Email, HeadPic) VALUES ({0}, {1}, {2}, {3})";
    db.ExecuteStoreCommand(member, "M1", "Ann", "ann@example.com", "ann.png");
    db.ExecuteStoreCommand(member, "M2", "Bo", "bo@example.com", "bo.png");
    // The draws are an hour apart, which fixes their newest-first order in GetFinishTaskMember.
    DateTime day = new DateTime(2026, 12, 1, 9, 0, 0);
    db.AddToL_LuckyNum(Draw(1, 1, 1001, "G-ann", "M1", day));
    db.AddToL_LuckyNum(Draw(2, 1, 1002, "G-bo", "M2", day.AddHours(1)));
    db.AddToL_LuckyNum(Draw(3, 2, 2001, "G-ann", "M1", day.AddHours(2)));
    db.SaveChanges();
}

Print("GetLuckNumber(G-ann, 2)", LuckyNumberDAL.GetLuckNumber("G-ann", 2));
// G-bo has no number under action 3's config, so this gives code 1001. Action 9 in the next call
// has no config, so that one gives 1002.
Print("GetLuckNumber(G-bo, 3)", LuckyNumberDAL.GetLuckNumber("G-bo", 3));
Print("GetLuckNumber(G-ann, 9)", LuckyNumberDAL.GetLuckNumber("G-ann", 9));
Console.WriteLine("GetFinishTaskNumber(1) = {0}", LuckyNumberDAL.GetFinishTaskNumber(1));
Console.WriteLine("GetFinishTaskNumber2(3) = {0}", LuckyNumberDAL.GetFinishTaskNumber2(3));
Console.WriteLine("GetFinishTaskMember(2, 0, 10):");
foreach (v_L_LuckyNum row in LuckyNumberDAL.GetFinishTaskMember(2, 0, 10))
{
    Console.WriteLine("  {0} {1} {2} {3} {4} {5:yyyy-MM-dd HH:mm}", row.LuckyNum, row.MemberID, row.NickName, row.Email, row.HeadPic, row.CreateTime);
}

static L_LuckyNum Draw(int id, int configID, int luckyNum, string gid, string peid, DateTime createTime)
{
    L_LuckyNum draw = L_LuckyNum.CreateL_LuckyNum(id, configID, luckyNum, gid, peid);
    draw.CreateTime = createTime;
    return draw;
}

static void Print(string call, Dictionary<string, object> result)
{
    Console.WriteLine("{0} = {1} {2}", call, result["ResultCode"], result["ResultMsg"]);
}
