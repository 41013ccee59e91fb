using System;
using System.Collections;
using System.Data;
using WebCms;

namespace Tests
{
    public static class WebCmsDataTests
    {
        public static int AddConfiguration(string name, string module, string site)
        {
            new WebCms.BLL.WebPost().Add(name, module, site, "admin", "pw", "utf-8", "0", "新闻  [id=5]", DateTime.Now.ToString(), true, "sid=1; ",
                false, "", "", "r1", "r2", false, "");
            return int.Parse(new WebCms.BLL.WebPost().GetWebPostId(module));
        }

        [Test]
        public static void ConfigurationIsAddedReadUpdatedAndFoundByModule()
        {
            Db.Reset();
            WebCms.BLL.WebPost bll = new WebCms.BLL.WebPost();
            int id = AddConfiguration("站点", "demo", "http://a.test");
            Assert.Equal("-1", bll.GetWebPostId("other"), "an unknown module");
            WebCms.Model.WebPost model = bll.GetModel(id);
            Assert.Equal("站点|demo|http://a.test|admin|pw|utf-8|新闻  [id=5]|sid=1; |r1|r2|True|False|0", string.Join("|", model.WebPostName, model.ModuleName, model.SiteUrl,
                model.Username, model.Password, model.DistinctEncode, model.RefreshList, model.Cookie, model.FidReserve1, model.FidReserve2, model.UseLogin, model.UseManualFid, model.HtmlUbb), "added");
            bll.Update("站点2", "demo", "http://b.test", "u", "p", "gb2312", "1", "", DateTime.Now.ToString(), false, true, "9", "手动", "", "", id, true, "/t.olin");
            bll.UpdateCookie("a=2; ", id);
            model = bll.GetModel(id);
            Assert.Equal("站点2|http://b.test|gb2312|1|False|True|9|手动|True|/t.olin|a=2; ", string.Join("|", model.WebPostName, model.SiteUrl, model.DistinctEncode, model.HtmlUbb,
                model.UseLogin, model.UseManualFid, model.ManualFid, model.Fname, model.UseModuleLogin, model.ModuleLoginPath, model.Cookie), "updated");
            Assert.Equal(1, bll.GetPostTask().Rows.Count, "listed");
        }

        [Test]
        public static void RulesCallsReadTheRowsOfATask()
        {
            Db.Reset();
            Db.Execute("insert into Rules(JobId,LabelName,UseRegex,DownImg,SplitNum,RegexExp) values (3,'标题',1,0,2,'<h1>(*)</h1>'); insert into Rules(JobId,LabelName) values (3,'内容'); insert into Rules(JobId,LabelName) values (4,'only@job4')");
            WebCms.BLL.Rules rules = new WebCms.BLL.Rules();
            Assert.Equal(2, rules.GetLabelName("3").Rows.Count, "labels of task 3");
            WebCms.Model.Rules model = rules.GetModel(1);
            Assert.Equal("3|标题|True|False|2|<h1>(*)</h1>", string.Join("|", model.JobId, model.LabelName, model.UseRegex, model.DownImg, model.SplitNum, model.RegexExp), "rule 1");
            Assert.Equal(null, rules.GetModel(9), "no such rule");
            rules.Delete(1);
            Assert.Equal(1, rules.GetList("JobId=3").Tables[0].Rows.Count, "task 3 after the delete");
            Assert.Equal(2, rules.GetList(" ").Tables[0].Rows.Count, "all rules");
            Assert.Equal(1, rules.GetList("LabelName='only@job4'").Tables[0].Rows.Count, "a rule found by text that holds @");
        }

        [Test]
        public static void JobWebPostCallsReadTheTaskLinks()
        {
            Db.Reset();
            Db.Execute("insert into JobWebPost(JobId,WebPostId,FId,Fname) values (7,2,'5','新闻'); insert into JobWebPost(JobId,WebPostId) values (8,3)");
            WebCms.BLL.JobWebPost links = new WebCms.BLL.JobWebPost();
            Assert.Equal("2", links.GetWebPostId("7"), "configuration of task 7");
            WebCms.Model.JobWebPost model = links.GetModel(1);
            Assert.Equal("7|2|5|新闻|", string.Join("|", model.JobId, model.WebPostId, model.FId, model.Fname, model.FidReserve1), "link 1");
            links.Delete(1);
            Assert.Equal(null, links.GetModel(1), "deleted link");
            Assert.Equal(1, links.GetList("").Tables[0].Rows.Count, "links left");
        }

        [Test]
        public static void FailedStatementRollsBackTheTransactionAndReportsTheError()
        {
            Db.Reset();
            DbHelperOleDb db = new DbHelperOleDb(Db.Path);
            Exception e = Assert.Throws<Exception>(() => db.ExecuteSqlTran(new ArrayList { "insert into JobWebPost(JobId) values (1)", "insert into Nothing values (1)" }));
            Assert.True(e.Message.Contains("Nothing"), e.Message);
            Assert.Equal(0, db.Query("select * from JobWebPost").Tables[0].Rows.Count, "rows kept");
            Assert.True(Assert.Throws<Exception>(() => new DbHelperOleDb(Db.Path + ".missing").Query("select 1")).Message != "", "a missing database file fails");
        }
    }
}
