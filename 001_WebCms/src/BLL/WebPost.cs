/*
 * Reads and writes rows of the WebPost table, one web-publishing configuration a row, through the
 * shared oleDb helper. Every value goes in as an OleDbParameter, bound by position as OLE DB does.
 * Delete also removes the JobWebPost rows (task links) that use the configuration.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Text;
namespace WebCms.BLL
{
    /// <summary>
    /// 数据访问类:WebPost
    /// </summary>
    public class WebPost
    {
        DbHelperOleDb oleDb = new DbHelperOleDb(Program.getPrjPath() + ConfigurationManager.AppSettings["conString"].ToString());

        public WebPost()
        { }
        #region  BasicMethod
        /// <summary>
        /// 获取所有发布配置 (WebPostId, WebPostName, ModuleName, SiteUrl)
        /// </summary>
        public DataTable GetPostTask()
        {
            string strSql = "select WebPostId,WebPostName,ModuleName,SiteUrl from WebPost order by WebPostId";
            return oleDb.Query(strSql).Tables[0];
        }

        /// <summary>
        /// 模块使用的发布配置的Id, 没有时为"-1"
        /// </summary>
        public string GetWebPostId(string moduleName)
        {
            string strSql = "select WebPostId from WebPost where ModuleName = @ModuleName order by WebPostId";
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ModuleName", OleDbType.VarChar)          };
            parameters[0].Value = moduleName;
            object obj = oleDb.GetSingle(strSql, parameters);
            return obj == null ? "-1" : obj.ToString();
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(string webPostName, string moduleName, string siteUrl, string username, string password, string distinctEncode, string htmlUbb, string refreshList, string updateTime, bool useLogin, string cookie, bool useManualFid, string manualFid, string fname, string fidReserve1, string fidReserve2, bool useModuleLogin, string moduleLoginPath)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into WebPost(");
            strSql.Append("WebPostName,ModuleName,SiteUrl,Username,[Password],DistinctEncode,HtmlUbb,RefreshList,UpdateTime,UseLogin,UseManualFid,ManualFid,Fname,FidReserve1,FidReserve2,UseModuleLogin,ModuleLoginPath,Cookie)");
            strSql.Append(" values (");
            strSql.Append("@WebPostName,@ModuleName,@SiteUrl,@Username,@Password,@DistinctEncode,@HtmlUbb,@RefreshList,@UpdateTime,@UseLogin,@UseManualFid,@ManualFid,@Fname,@FidReserve1,@FidReserve2,@UseModuleLogin,@ModuleLoginPath,@Cookie)");
            OleDbParameter last = new OleDbParameter("@Cookie", OleDbType.VarChar);
            last.Value = cookie;
            oleDb.ExecuteSql(strSql.ToString(), Parameters(webPostName, moduleName, siteUrl, username, password, distinctEncode, htmlUbb, refreshList, updateTime, useLogin, useManualFid, manualFid, fname, fidReserve1, fidReserve2, useModuleLogin, moduleLoginPath, last));
        }

        /// <summary>
        /// 更新一条数据 (Cookie 由 UpdateCookie 更新)
        /// </summary>
        public void Update(string webPostName, string moduleName, string siteUrl, string username, string password, string distinctEncode, string htmlUbb, string refreshList, string updateTime, bool useLogin, bool useManualFid, string manualFid, string fname, string fidReserve1, string fidReserve2, int webPostId, bool useModuleLogin, string moduleLoginPath)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update WebPost set ");
            strSql.Append("WebPostName=@WebPostName,ModuleName=@ModuleName,SiteUrl=@SiteUrl,Username=@Username,[Password]=@Password,DistinctEncode=@DistinctEncode,HtmlUbb=@HtmlUbb,RefreshList=@RefreshList,UpdateTime=@UpdateTime,");
            strSql.Append("UseLogin=@UseLogin,UseManualFid=@UseManualFid,ManualFid=@ManualFid,Fname=@Fname,FidReserve1=@FidReserve1,FidReserve2=@FidReserve2,UseModuleLogin=@UseModuleLogin,ModuleLoginPath=@ModuleLoginPath");
            strSql.Append(" where WebPostId=@WebPostId");
            OleDbParameter last = new OleDbParameter("@WebPostId", OleDbType.Integer);
            last.Value = webPostId;
            oleDb.ExecuteSql(strSql.ToString(), Parameters(webPostName, moduleName, siteUrl, username, password, distinctEncode, htmlUbb, refreshList, updateTime, useLogin, useManualFid, manualFid, fname, fidReserve1, fidReserve2, useModuleLogin, moduleLoginPath, last));
        }

        /// <summary>
        /// The parameters Add and Update share, in the order of their SQL, then the last one.
        /// </summary>
        private OleDbParameter[] Parameters(string webPostName, string moduleName, string siteUrl, string username, string password, string distinctEncode, string htmlUbb, string refreshList, string updateTime, bool useLogin, bool useManualFid, string manualFid, string fname, string fidReserve1, string fidReserve2, bool useModuleLogin, string moduleLoginPath, OleDbParameter last)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@WebPostName", OleDbType.VarChar),
                    new OleDbParameter("@ModuleName", OleDbType.VarChar),
                    new OleDbParameter("@SiteUrl", OleDbType.VarChar),
                    new OleDbParameter("@Username", OleDbType.VarChar),
                    new OleDbParameter("@Password", OleDbType.VarChar),
                    new OleDbParameter("@DistinctEncode", OleDbType.VarChar),
                    new OleDbParameter("@HtmlUbb", OleDbType.Integer),
                    new OleDbParameter("@RefreshList", OleDbType.VarChar),
                    new OleDbParameter("@UpdateTime", OleDbType.Date),
                    new OleDbParameter("@UseLogin", OleDbType.Boolean),
                    new OleDbParameter("@UseManualFid", OleDbType.Boolean),
                    new OleDbParameter("@ManualFid", OleDbType.VarChar),
                    new OleDbParameter("@Fname", OleDbType.VarChar),
                    new OleDbParameter("@FidReserve1", OleDbType.VarChar),
                    new OleDbParameter("@FidReserve2", OleDbType.VarChar),
                    new OleDbParameter("@UseModuleLogin", OleDbType.Boolean),
                    new OleDbParameter("@ModuleLoginPath", OleDbType.VarChar),
                    last};
            parameters[0].Value = webPostName;
            parameters[1].Value = moduleName;
            parameters[2].Value = siteUrl;
            parameters[3].Value = username;
            parameters[4].Value = password;
            parameters[5].Value = distinctEncode;
            parameters[6].Value = int.Parse(htmlUbb);
            parameters[7].Value = refreshList;
            parameters[8].Value = DateTime.Parse(updateTime);
            parameters[9].Value = useLogin;
            parameters[10].Value = useManualFid;
            parameters[11].Value = manualFid;
            parameters[12].Value = fname;
            parameters[13].Value = fidReserve1;
            parameters[14].Value = fidReserve2;
            parameters[15].Value = useModuleLogin;
            parameters[16].Value = moduleLoginPath;
            return parameters;
        }

        /// <summary>
        /// 更新Cookie
        /// </summary>
        public void UpdateCookie(string cookie, int webPostId)
        {
            string strSql = "update WebPost set Cookie=@Cookie where WebPostId=@WebPostId";
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Cookie", OleDbType.VarChar),
                    new OleDbParameter("@WebPostId", OleDbType.Integer)};
            parameters[0].Value = cookie;
            parameters[1].Value = webPostId;
            oleDb.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 删除一条数据, 及任务中使用它的 JobWebPost
        /// </summary>
        public void Delete(int webPostId)
        {
            OleDbParameter[] jobParameters = {
                    new OleDbParameter("@WebPostId", OleDbType.Integer)};
            jobParameters[0].Value = webPostId;
            OleDbParameter[] parameters = {
                    new OleDbParameter("@WebPostId", OleDbType.Integer)};
            parameters[0].Value = webPostId;
            Hashtable sqlList = new Hashtable();
            sqlList.Add("delete from JobWebPost where WebPostId=@WebPostId", jobParameters);
            sqlList.Add("delete from WebPost where WebPostId=@WebPostId", parameters);
            oleDb.ExecuteSqlTran(sqlList);
        }

        /// <summary>
        /// 得到一个对象实体, 没有时为 null
        /// </summary>
        public WebCms.Model.WebPost GetModel(int webPostId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select WebPostId,WebPostName,ModuleName,UseLogin,SiteUrl,UseClassicType,Username,[Password],CheckCode,ShowReturn,DistinctEncode,HtmlUbb,StaticCookie,Cookie,RefreshList,UseManualFid,ManualFid,Fname,FidReserve1,FidReserve2,UpdateTime,UseModuleLogin,ModuleLoginPath from WebPost ");
            strSql.Append(" where WebPostId=@WebPostId ");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@WebPostId", OleDbType.Integer)};
            parameters[0].Value = webPostId;

            DataSet ds = oleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            WebCms.Model.WebPost model = new WebCms.Model.WebPost();
            model.WebPostId = int.Parse(row["WebPostId"].ToString());
            model.WebPostName = row["WebPostName"].ToString();
            model.ModuleName = row["ModuleName"].ToString();
            model.UseLogin = IsTrue(row["UseLogin"]);
            model.SiteUrl = row["SiteUrl"].ToString();
            model.UseClassicType = IsTrue(row["UseClassicType"]);
            model.Username = row["Username"].ToString();
            model.Password = row["Password"].ToString();
            model.CheckCode = row["CheckCode"].ToString();
            model.ShowReturn = IsTrue(row["ShowReturn"]);
            model.DistinctEncode = row["DistinctEncode"].ToString();
            if (row["HtmlUbb"].ToString() != "")
            {
                model.HtmlUbb = int.Parse(row["HtmlUbb"].ToString());
            }
            model.StaticCookie = row["StaticCookie"].ToString();
            model.Cookie = row["Cookie"].ToString();
            model.RefreshList = row["RefreshList"].ToString();
            model.UseManualFid = IsTrue(row["UseManualFid"]);
            model.ManualFid = row["ManualFid"].ToString();
            model.Fname = row["Fname"].ToString();
            model.FidReserve1 = row["FidReserve1"].ToString();
            model.FidReserve2 = row["FidReserve2"].ToString();
            if (row["UpdateTime"].ToString() != "")
            {
                model.UpdateTime = DateTime.Parse(row["UpdateTime"].ToString());
            }
            model.UseModuleLogin = IsTrue(row["UseModuleLogin"]);
            model.ModuleLoginPath = row["ModuleLoginPath"].ToString();
            return model;
        }

        /// <summary>
        /// A yes/no column: "1" or any casing of "true" is true.
        /// </summary>
        private static bool IsTrue(object value)
        {
            return value.ToString() == "1" || value.ToString().ToLower() == "true";
        }
        #endregion  BasicMethod
    }
}
