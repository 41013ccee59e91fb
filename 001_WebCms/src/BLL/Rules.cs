/*
 * Reads, lists and deletes rows of the Rules table through one DbHelperOleDb instance created with
 * each Rules object, so every method on an instance uses the same connection settings.
 * GetLabelName and GetList return raw tables for display or iteration, while GetModel copies a
 * single row into a WebCms.Model.Rules entity, converting text, integer and yes/no columns field
 * by field. Delete and GetModel key on RuleId, and GetLabelName keys on the owning job. No method
 * needs another to be called first.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using WebCms.DBUtility;

namespace WebCms.BLL
{
	/// <summary>
	/// 数据访问类:Rules
	/// </summary>
	public class Rules
	{
        /// <summary>
        /// The helper is built when a Rules object is constructed. The value of
        /// Program.getPrjPath() is joined directly to the conString app setting, with nothing
        /// inserted between them. If the conString key is absent, the indexer yields null and
        /// ToString throws, so constructing Rules fails before any query runs.
        /// </summary>
        DbHelperOleDb oleDb = new DbHelperOleDb(Program.getPrjPath()+System.Configuration.ConfigurationManager.AppSettings["conString"].ToString());
        public Rules()
		{}
        #region ExtentionMethod
        /// <summary>
        /// 获取一个任务所有规则的标签名称
        /// </summary>
        /// <param name="jobid">任务ID</param>
        public DataTable GetLabelName(string jobid)
        {
            // Returns the single column LabelName, one row per rule of the job. The query has no
            // ORDER BY, so row order is whatever the database returns.
            string strSql = "select LabelName from Rules where jobid = @JobId";
            // OLE DB binds parameters by position rather than by name, so the array order must
            // match the order of placeholders in the SQL text. Here there is only one.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@JobId", OleDbType.Integer)
            };
            // jobid arrives as a string but the parameter is declared Integer, so the text is
            // converted when the command executes. For example "12" binds as 12.
            parameters[0].Value = jobid;
            return oleDb.Query(strSql, parameters).Tables[0];
        }
        #endregion
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int RuleId)
		{
			
			// Removes the rows whose RuleId matches. The method returns nothing, so a caller
			// cannot tell from it whether any row was deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Rules ");
			strSql.Append(" where RuleId=@RuleId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@RuleId", OleDbType.Integer)
			};
			parameters[0].Value = RuleId;

			// There is no try/catch here, so any exception raised by the helper reaches the
			// caller.
			oleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public WebCms.Model.Rules GetModel(int RuleId)
		{
			
			// The column names selected here must match the names read from the row below. A
			// column missing from the result makes the Rows[0][...] lookup throw
			// ArgumentException.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select RuleId,JobId,LabelName,UseRegex,RegexExp,StartStr,EndStr,BelongPage,RegexTrim,RegexReplace,HtmlTrim,DownImg,DownSwf,AutoFileNames,DownOtherFile,OnlyFetchValidUrl,FileNameMust,SpiderDataStyle,ManulaDataStyle,ManualString,ManualTime,ManualTimeStr,RadomStringLib,RadomStringLength,RadomNumStart,RadomNumEnd,SplitLabel,SplitSep,SplitNum,SummaryLabel,SummaryNum,Bak1,PinYinLabel,PinYinSep,UseAutoTranslate,LabelInCicle,RegexCombine,IncrementStart,IncrementRadomNumStart,IncrementRadomNumEnd,UseGbkToBig5,UseBig5ToGbk,LabelContentMust,LabelContentForbid,FillRelativeUrl,HtmlExclude,UseMarsText,LabelNotNull,LabelInPage,SaveFileFormat,LabelNotRepeat,LabelOrder,ListLabel from Rules ");
			strSql.Append(" where RuleId=@RuleId ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@RuleId", OleDbType.Integer)
			};
			parameters[0].Value = RuleId;

			// The entity is created before the query but returned only when a row is found.
			// Properties whose columns come back empty keep the entity's own defaults.
			WebCms.Model.Rules model=new WebCms.Model.Rules();
			DataSet ds=oleDb.Query(strSql.ToString(),parameters);
			// Only the first row is read. Since RuleId is the filter, any further rows would be
			// ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// An empty string here means the column held DBNull, whose ToString is empty, and
				// the property is then left untouched. Otherwise int.Parse runs and throws
				// FormatException on non-numeric text.
				if(ds.Tables[0].Rows[0]["RuleId"].ToString()!="")
				{
					model.RuleId=int.Parse(ds.Tables[0].Rows[0]["RuleId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JobId"].ToString()!="")
				{
					model.JobId=int.Parse(ds.Tables[0].Rows[0]["JobId"].ToString());
				}
				// Text columns are copied without an empty check, so a DBNull value becomes an
				// empty string in the entity.
				model.LabelName=ds.Tables[0].Rows[0]["LabelName"].ToString();
				// Every yes/no column follows this pattern. Empty leaves the default, "1" or any
				// casing of "true" sets true, and any other text sets false. For example, a
				// Boolean True reads as "True", which lowercases to "true" and gives true, while a
				// stored 0 reads as "0" and gives false.
				if(ds.Tables[0].Rows[0]["UseRegex"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["UseRegex"].ToString()=="1")||(ds.Tables[0].Rows[0]["UseRegex"].ToString().ToLower()=="true"))
					{
						model.UseRegex=true;
					}
					else
					{
						model.UseRegex=false;
					}
				}
				model.RegexExp=ds.Tables[0].Rows[0]["RegexExp"].ToString();
				model.StartStr=ds.Tables[0].Rows[0]["StartStr"].ToString();
				model.EndStr=ds.Tables[0].Rows[0]["EndStr"].ToString();
				model.BelongPage=ds.Tables[0].Rows[0]["BelongPage"].ToString();
				model.RegexTrim=ds.Tables[0].Rows[0]["RegexTrim"].ToString();
				model.RegexReplace=ds.Tables[0].Rows[0]["RegexReplace"].ToString();
				model.HtmlTrim=ds.Tables[0].Rows[0]["HtmlTrim"].ToString();
				if(ds.Tables[0].Rows[0]["DownImg"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["DownImg"].ToString()=="1")||(ds.Tables[0].Rows[0]["DownImg"].ToString().ToLower()=="true"))
					{
						model.DownImg=true;
					}
					else
					{
						model.DownImg=false;
					}
				}
				if(ds.Tables[0].Rows[0]["DownSwf"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["DownSwf"].ToString()=="1")||(ds.Tables[0].Rows[0]["DownSwf"].ToString().ToLower()=="true"))
					{
						model.DownSwf=true;
					}
					else
					{
						model.DownSwf=false;
					}
				}
				if(ds.Tables[0].Rows[0]["AutoFileNames"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["AutoFileNames"].ToString()=="1")||(ds.Tables[0].Rows[0]["AutoFileNames"].ToString().ToLower()=="true"))
					{
						model.AutoFileNames=true;
					}
					else
					{
						model.AutoFileNames=false;
					}
				}
				if(ds.Tables[0].Rows[0]["DownOtherFile"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["DownOtherFile"].ToString()=="1")||(ds.Tables[0].Rows[0]["DownOtherFile"].ToString().ToLower()=="true"))
					{
						model.DownOtherFile=true;
					}
					else
					{
						model.DownOtherFile=false;
					}
				}
				if(ds.Tables[0].Rows[0]["OnlyFetchValidUrl"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["OnlyFetchValidUrl"].ToString()=="1")||(ds.Tables[0].Rows[0]["OnlyFetchValidUrl"].ToString().ToLower()=="true"))
					{
						model.OnlyFetchValidUrl=true;
					}
					else
					{
						model.OnlyFetchValidUrl=false;
					}
				}
				model.FileNameMust=ds.Tables[0].Rows[0]["FileNameMust"].ToString();
				// Integer columns use the same empty check as RuleId. Text such as "2.5" still
				// reaches int.Parse and throws FormatException.
				if(ds.Tables[0].Rows[0]["SpiderDataStyle"].ToString()!="")
				{
					model.SpiderDataStyle=int.Parse(ds.Tables[0].Rows[0]["SpiderDataStyle"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ManulaDataStyle"].ToString()!="")
				{
					model.ManulaDataStyle=int.Parse(ds.Tables[0].Rows[0]["ManulaDataStyle"].ToString());
				}
				model.ManualString=ds.Tables[0].Rows[0]["ManualString"].ToString();
				if(ds.Tables[0].Rows[0]["ManualTime"].ToString()!="")
				{
					model.ManualTime=int.Parse(ds.Tables[0].Rows[0]["ManualTime"].ToString());
				}
				model.ManualTimeStr=ds.Tables[0].Rows[0]["ManualTimeStr"].ToString();
				model.RadomStringLib=ds.Tables[0].Rows[0]["RadomStringLib"].ToString();
				if(ds.Tables[0].Rows[0]["RadomStringLength"].ToString()!="")
				{
					model.RadomStringLength=int.Parse(ds.Tables[0].Rows[0]["RadomStringLength"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RadomNumStart"].ToString()!="")
				{
					model.RadomNumStart=int.Parse(ds.Tables[0].Rows[0]["RadomNumStart"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RadomNumEnd"].ToString()!="")
				{
					model.RadomNumEnd=int.Parse(ds.Tables[0].Rows[0]["RadomNumEnd"].ToString());
				}
				model.SplitLabel=ds.Tables[0].Rows[0]["SplitLabel"].ToString();
				model.SplitSep=ds.Tables[0].Rows[0]["SplitSep"].ToString();
				if(ds.Tables[0].Rows[0]["SplitNum"].ToString()!="")
				{
					model.SplitNum=int.Parse(ds.Tables[0].Rows[0]["SplitNum"].ToString());
				}
				model.SummaryLabel=ds.Tables[0].Rows[0]["SummaryLabel"].ToString();
				if(ds.Tables[0].Rows[0]["SummaryNum"].ToString()!="")
				{
					model.SummaryNum=int.Parse(ds.Tables[0].Rows[0]["SummaryNum"].ToString());
				}
				model.Bak1=ds.Tables[0].Rows[0]["Bak1"].ToString();
				model.PinYinLabel=ds.Tables[0].Rows[0]["PinYinLabel"].ToString();
				model.PinYinSep=ds.Tables[0].Rows[0]["PinYinSep"].ToString();
				if(ds.Tables[0].Rows[0]["UseAutoTranslate"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["UseAutoTranslate"].ToString()=="1")||(ds.Tables[0].Rows[0]["UseAutoTranslate"].ToString().ToLower()=="true"))
					{
						model.UseAutoTranslate=true;
					}
					else
					{
						model.UseAutoTranslate=false;
					}
				}
				if(ds.Tables[0].Rows[0]["LabelInCicle"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["LabelInCicle"].ToString()=="1")||(ds.Tables[0].Rows[0]["LabelInCicle"].ToString().ToLower()=="true"))
					{
						model.LabelInCicle=true;
					}
					else
					{
						model.LabelInCicle=false;
					}
				}
				model.RegexCombine=ds.Tables[0].Rows[0]["RegexCombine"].ToString();
				if(ds.Tables[0].Rows[0]["IncrementStart"].ToString()!="")
				{
					model.IncrementStart=int.Parse(ds.Tables[0].Rows[0]["IncrementStart"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IncrementRadomNumStart"].ToString()!="")
				{
					model.IncrementRadomNumStart=int.Parse(ds.Tables[0].Rows[0]["IncrementRadomNumStart"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IncrementRadomNumEnd"].ToString()!="")
				{
					model.IncrementRadomNumEnd=int.Parse(ds.Tables[0].Rows[0]["IncrementRadomNumEnd"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UseGbkToBig5"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["UseGbkToBig5"].ToString()=="1")||(ds.Tables[0].Rows[0]["UseGbkToBig5"].ToString().ToLower()=="true"))
					{
						model.UseGbkToBig5=true;
					}
					else
					{
						model.UseGbkToBig5=false;
					}
				}
				if(ds.Tables[0].Rows[0]["UseBig5ToGbk"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["UseBig5ToGbk"].ToString()=="1")||(ds.Tables[0].Rows[0]["UseBig5ToGbk"].ToString().ToLower()=="true"))
					{
						model.UseBig5ToGbk=true;
					}
					else
					{
						model.UseBig5ToGbk=false;
					}
				}
				model.LabelContentMust=ds.Tables[0].Rows[0]["LabelContentMust"].ToString();
				model.LabelContentForbid=ds.Tables[0].Rows[0]["LabelContentForbid"].ToString();
				if(ds.Tables[0].Rows[0]["FillRelativeUrl"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["FillRelativeUrl"].ToString()=="1")||(ds.Tables[0].Rows[0]["FillRelativeUrl"].ToString().ToLower()=="true"))
					{
						model.FillRelativeUrl=true;
					}
					else
					{
						model.FillRelativeUrl=false;
					}
				}
				if(ds.Tables[0].Rows[0]["HtmlExclude"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["HtmlExclude"].ToString()=="1")||(ds.Tables[0].Rows[0]["HtmlExclude"].ToString().ToLower()=="true"))
					{
						model.HtmlExclude=true;
					}
					else
					{
						model.HtmlExclude=false;
					}
				}
				if(ds.Tables[0].Rows[0]["UseMarsText"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["UseMarsText"].ToString()=="1")||(ds.Tables[0].Rows[0]["UseMarsText"].ToString().ToLower()=="true"))
					{
						model.UseMarsText=true;
					}
					else
					{
						model.UseMarsText=false;
					}
				}
				if(ds.Tables[0].Rows[0]["LabelNotNull"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["LabelNotNull"].ToString()=="1")||(ds.Tables[0].Rows[0]["LabelNotNull"].ToString().ToLower()=="true"))
					{
						model.LabelNotNull=true;
					}
					else
					{
						model.LabelNotNull=false;
					}
				}
				if(ds.Tables[0].Rows[0]["LabelInPage"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["LabelInPage"].ToString()=="1")||(ds.Tables[0].Rows[0]["LabelInPage"].ToString().ToLower()=="true"))
					{
						model.LabelInPage=true;
					}
					else
					{
						model.LabelInPage=false;
					}
				}
				model.SaveFileFormat=ds.Tables[0].Rows[0]["SaveFileFormat"].ToString();
				if(ds.Tables[0].Rows[0]["LabelNotRepeat"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["LabelNotRepeat"].ToString()=="1")||(ds.Tables[0].Rows[0]["LabelNotRepeat"].ToString().ToLower()=="true"))
					{
						model.LabelNotRepeat=true;
					}
					else
					{
						model.LabelNotRepeat=false;
					}
				}
				if(ds.Tables[0].Rows[0]["LabelOrder"].ToString()!="")
				{
					model.LabelOrder=int.Parse(ds.Tables[0].Rows[0]["LabelOrder"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ListLabel"].ToString()!="")
				{
					if((ds.Tables[0].Rows[0]["ListLabel"].ToString()=="1")||(ds.Tables[0].Rows[0]["ListLabel"].ToString().ToLower()=="true"))
					{
						model.ListLabel=true;
					}
					else
					{
						model.ListLabel=false;
					}
				}
				return model;
			}
			else
			{
				// Returns null when no row has this RuleId, so callers must check the result
				// before using it.
				return null;
			}
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Selects the same columns as GetModel, so rows from this list can be read by the same
			// column names.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select RuleId,JobId,LabelName,UseRegex,RegexExp,StartStr,EndStr,BelongPage,RegexTrim,RegexReplace,HtmlTrim,DownImg,DownSwf,AutoFileNames,DownOtherFile,OnlyFetchValidUrl,FileNameMust,SpiderDataStyle,ManulaDataStyle,ManualString,ManualTime,ManualTimeStr,RadomStringLib,RadomStringLength,RadomNumStart,RadomNumEnd,SplitLabel,SplitSep,SplitNum,SummaryLabel,SummaryNum,Bak1,PinYinLabel,PinYinSep,UseAutoTranslate,LabelInCicle,RegexCombine,IncrementStart,IncrementRadomNumStart,IncrementRadomNumEnd,UseGbkToBig5,UseBig5ToGbk,LabelContentMust,LabelContentForbid,FillRelativeUrl,HtmlExclude,UseMarsText,LabelNotNull,LabelInPage,SaveFileFormat,LabelNotRepeat,LabelOrder,ListLabel ");
			strSql.Append(" FROM Rules ");
			// An empty or whitespace-only strWhere lists every rule, and a null strWhere throws
			// NullReferenceException at Trim. Any other text is appended verbatim after "where",
			// so it must be a complete SQL condition such as "JobId=3".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Unlike the other queries, no parameters are passed. There is also no ORDER BY, so
			// row order is whatever the database returns.
			return oleDb.Query(strSql.ToString());
		}
	}
}
