/*
 * Checks the data-access layer against the test database: ModelHandler filling typed objects from
 * a query, the SQL builders of ConnectionString run for real, and values read by ConfigManager.
 * The constructor resets the database, and xUnit creates a new instance for each test, so every
 * test starts from the same tables.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Xunit;
using BIMS_DBA.DAL;
using BIMS_DBA.Helper;
using BIMS_DBA.Model;
using BIMS_RuntimeObject;

namespace BraraVia.Tests
{
    public class FoundationTests
    {
        public FoundationTests()
        {
            TestDb.Reset();
        }

        /// <summary>
        /// Property names match the query's columns and aliases. WorkName is selected with no
        /// matching property, so the mapping has to pass over extra columns.
        /// </summary>
        private class PhotoRow
        {
            public string WorkID { get; set; }
            public byte[] ImgDATA { get; set; }
            public DateTime CreatedTime { get; set; }
            public int Length { get; set; }
        }

        [Fact]
        public void ModelHandler_FillsTypedPropertiesFromQuery()
        {
            TestDb.Execute("INSERT INTO employeephoto VALUES('7001','张三',x'010203','2026-03-04 05:06:07'),('7002','李四',NULL,NULL)");
            var dt = new DataTable();
            // LENGTH of a NULL blob is NULL, so the second row's Length column is DBNull, and the
            // assertion below expects it to become 0.
            new MySqlDataAdapter("SELECT WorkID,ImgDATA,CreatedTime,LENGTH(ImgDATA) AS Length,WorkName FROM employeephoto ORDER BY WorkID", TestDb.ConnStr).Fill(dt);
            using (var handler = new ModelHandler<PhotoRow>())
            {
                var rows = handler.FillModel(dt);
                Assert.Equal(2, rows.Count);
                Assert.Equal("7001", rows[0].WorkID);
                Assert.Equal(new byte[] { 1, 2, 3 }, rows[0].ImgDATA);
                Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), rows[0].CreatedTime);
                Assert.Equal(3, rows[0].Length);
                Assert.Null(rows[1].ImgDATA);
                Assert.Equal(0, rows[1].Length);
            }
        }

        [Fact]
        public void SqlBuilders_RunOnMariaDbAndLeaveTheirRows()
        {
            // The work ID carries a quote and a backslash, and the name carries a quote, so these
            // statements only run if every builder escapes both.
            var ed = new NDBRecord_EmployeeDetails
            {
                WorkID = "O'Brien\\1", WorkName = "欧'布", Gender = "男", CreateTime = new DateTime(2026, 1, 2, 3, 4, 5),
                Station = "一站", Duty = "收费员", PermitRange = 0, IfCheck = "1"
            };
            var pd = new NDBRecord_PermissionDistribution { WorkID = ed.WorkID, P1001 = 1, PS010 = 1 };
            TestDb.Execute(ConnectionString.InsertEmployeeDetailsSql(ed));
            TestDb.Execute(ConnectionString.InsertEmployeeDetailsSql(ed));   //重复执行不报错
            TestDb.Execute(ConnectionString.InsertPermissionSql(pd));
            TestDb.Execute(ConnectionString.CreateEmployeeAssessTableSql("7003"));
            TestDb.Execute(ConnectionString.InsertIDBindingSql("CARD'1", ed.WorkID, "一站"));
            TestDb.Execute(ConnectionString.InsertIDBindingSql("CARD2", ed.WorkID, "一站"));

            // In this SQL, '' stands for one quote, and the C# text \\\\ yields two backslashes
            // that MySQL reads as one, so the key compares equal to O'Brien\1.
            Assert.Equal("欧'布", TestDb.Scalar("SELECT WorkName FROM employeedetails WHERE WorkID='O''Brien\\\\1'"));
            // The stored password must differ from the plain work ID.
            Assert.NotEqual("O'Brien\\1", TestDb.Scalar("SELECT Password FROM employeedetails WHERE Gender='男' AND WorkID<>'admin'"));
            Assert.Equal(1, BIMS_DBA.BLL.PermissionBLL.CheckLogin("O'Brien\\1", "O'Brien\\1").Rows.Count);    //密码为空时默认为工号，存其加盐哈希
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), TestDb.Scalar("SELECT CreateTime FROM employeedetails WHERE WorkID<>'admin'"));
            // P1001 and PS010 were set to 1 and P2001 was left at its default, so a sum of 2 also
            // shows that the default is 0 and not NULL.
            Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT P1001+PS010+P2001 FROM permissiondistribution WHERE WorkID='O''Brien\\\\1'")));
            Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA=DATABASE() AND TABLE_NAME='check_7003'")));
            Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM idbinding")));

            //解绑与重新绑定作为一批语句执行（所站库补执行时的写法）
            TestDb.Execute(ConnectionString.RemoveIDBindingSql(ed.WorkID) + ";" + ConnectionString.InsertIDBindingSql("CARD3", ed.WorkID, "二站"));
            // Only the new binding remains after the batch, so GROUP_CONCAT yields a single code.
            Assert.Equal("CARD3", TestDb.Scalar("SELECT GROUP_CONCAT(CodeID) FROM idbinding"));
            Assert.Equal(TestDb.DBName, ConnectionString.DBName);
        }

        [Fact]
        public void ConfigManager_ReadsAppConfigAndKeepsDefaults()
        {
            Assert.Equal(1, ConfigManager.DBSqlType);
            Assert.Equal("bims", ConfigManager.SQLUser);
            // 20 MiB is 20,971,520 bytes, compared as a long.
            Assert.Equal(20L * 1024 * 1024, ConfigManager.MaxADFileSize);
            Assert.Equal("MELNORIO", ConfigManager.ManualCheckVariant);
            Assert.EndsWith("员工导入模板.xlsx", ConfigManager.m_employeesImport_TemplateFile_xlsx);
            Assert.Equal(3, ConfigManager.i_SmileScoreDesc.Split(';').Length);
            // A key absent from the config returns the default passed in.
            Assert.Equal("缺省", ConfigManager.Read("没有这个键", "缺省"));
        }
    }
}
