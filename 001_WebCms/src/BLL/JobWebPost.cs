/*
 * Reads and deletes rows of the JobWebPost table, which links a collection task (JobId) to a
 * posting setting (WebPostId), in the Access database. Every method builds its SQL text, binds
 * values through OleDbParameter arrays and passes them to the shared oleDb helper. GetModel maps a
 * single row to a model object, while GetList returns all matching rows as a DataSet.
 */
using System;
using System.Configuration;
using System.Text;
using System.Data;
using System.Data.OleDb;
using WebCms.Model;
namespace WebCms.BLL
{
	/// <summary>
	/// 数据访问类:JobWebPost
	/// </summary>
	public class JobWebPost
	{
        /// <summary>
        /// The helper's connection string is the value of the conString app setting prefixed with
        /// Program.getPrjPath(); each JobWebPost instance creates its own helper.
        /// </summary>
        DbHelperOleDb oleDb = new DbHelperOleDb(Program.getPrjPath() + ConfigurationManager.AppSettings["conString"].ToString());

		public JobWebPost()
		{}
		#region  BasicMethod
        /// <summary>
        /// Returns the WebPostId linked to a job as text, taking the value that GetSingle yields
        /// for the first row and column.
        /// </summary>
        public string GetWebPostId(string jobid)
        {
            string strSql = "select webpostid from JobWebPost where jobid = @jobid";
            // OLE DB binds parameters by position, so the array order must match the order of the
            // @ markers in the SQL, not their names.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@jobid", OleDbType.Integer)          };
            parameters[0].Value = jobid;
          return  oleDb.GetSingle(strSql, parameters).ToString();
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int JobWebPostId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JobWebPost ");
			strSql.Append(" where JobWebPostId=@JobWebPostId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JobWebPostId", OleDbType.Integer)			};
			parameters[0].Value = JobWebPostId;

            oleDb.ExecuteSql(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public WebCms.Model.JobWebPost GetModel(int JobWebPostId)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JobWebPostId,JobId,WebPostId,FId,Fname,FidReserve1,FidReserve2 from JobWebPost ");
			strSql.Append(" where JobWebPostId=@JobWebPostId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JobWebPostId", OleDbType.Integer)			};
			parameters[0].Value = JobWebPostId;

			WebCms.Model.JobWebPost model=new WebCms.Model.JobWebPost();
            DataSet ds = oleDb.Query(strSql.ToString(), parameters);
			// When no row matches, the method returns null instead of an empty model, so callers
			// must check for it.
			if(ds.Tables[0].Rows.Count>0)
			{
																// Numeric columns are parsed only when non-empty: a
																// DBNull value prints as an empty string and leaves
																// the property at its default.
																if(ds.Tables[0].Rows[0]["JobWebPostId"].ToString()!="")
				{
					model.JobWebPostId=int.Parse(ds.Tables[0].Rows[0]["JobWebPostId"].ToString());
				}
																if(ds.Tables[0].Rows[0]["JobId"].ToString()!="")
				{
					model.JobId=int.Parse(ds.Tables[0].Rows[0]["JobId"].ToString());
				}
																if(ds.Tables[0].Rows[0]["WebPostId"].ToString()!="")
				{
					model.WebPostId=int.Parse(ds.Tables[0].Rows[0]["WebPostId"].ToString());
				}
																// Text columns are copied as they are, so a DBNull
																// value becomes an empty string.
																model.FId=ds.Tables[0].Rows[0]["FId"].ToString();
																model.Fname=ds.Tables[0].Rows[0]["Fname"].ToString();
																model.FidReserve1=ds.Tables[0].Rows[0]["FidReserve1"].ToString();
																model.FidReserve2=ds.Tables[0].Rows[0]["FidReserve2"].ToString();
																return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JobWebPostId,JobId,WebPostId,FId,Fname,FidReserve1,FidReserve2 ");
			strSql.Append(" FROM JobWebPost ");
			// An all-blank filter returns every row; otherwise the text is appended after where,
			// e.g. "JobId=3" selects that job's links.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return oleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
