using System;
using System.Data; 
using System.Data.OleDb;
using System.Collections;
namespace WebCms
{
	/// <summary>
	/// DbHelperAccess 的摘要说明。
	/// </summary>
	public class DbHelperOleDb
	{

        private string connectionString = "";

        public DbHelperOleDb(string conStr)
        {

            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + conStr + ";Persist Security Info=False";
            
        }



		#region 公用方法		

		/// <summary>
		/// 执行SQL语句,Access里不支持批量语句
		/// </summary>
		/// <param name="SQLString"></param>
		/// <returns>影响的记录数</returns>
		public int ExecuteSql(string SQLString)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				OleDbCommand cmd = new OleDbCommand(SQLString,connection);
				try
				{
					connection.Open();
					int rows=cmd.ExecuteNonQuery();
					return rows;
				}
				catch(OleDbException e)
				{
					connection.Close();
					throw new Exception(e.Message);
				}
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
			}
		}


		/// <summary>
		/// 执行多条SQL语句，实现数据库事务。,Access里不支持批量语句
		/// </summary>
		/// <param name="SQLStringList">多条SQL语句</param>
		public void ExecuteSqlTran(ArrayList SQLStringList)
		{
			using (OleDbConnection conn = new OleDbConnection(connectionString))
			{
				conn.Open();
				OleDbCommand cmd = new OleDbCommand();
				cmd.Connection=conn;
				OleDbTransaction tx=conn.BeginTransaction();
				cmd.Transaction=tx;
				try
				{					
					for(int n=0;n<SQLStringList.Count;n++)
					{
                        string strsql = SQLStringList[n].ToString();
                        if (strsql.Trim().Length > 1)
						{
							cmd.CommandText=strsql;
							cmd.ExecuteNonQuery();
						}
					}
					tx.Commit();					
				}
				catch(OleDbException E)
				{
					tx.Rollback();
					throw new Exception(E.Message);
				}
			}
		}

		/// <summary>
		/// 执行带一个存储过程参数的的SQL语句。
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <param name="content">参数内容,比如一个字段是格式复杂的文章，有特殊符号，可以通过这个方式添加</param>
		/// <returns>影响的记录数</returns>
		public int ExecuteSql(string SQLString, string content)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				OleDbCommand cmd = new OleDbCommand(SQLString,connection);
				OleDbParameter myParameter = new OleDbParameter("@content", OleDbType.VarChar);
				myParameter.Value=content;
				cmd.Parameters.Add(myParameter);
				try
				{
					connection.Open();
					int rows=cmd.ExecuteNonQuery();
					return rows;
				}
				catch(OleDbException e)
				{
					throw new Exception(e.Message);
				}
				finally
				{
					cmd.Dispose();
					connection.Close();
				}
			}
		}
		/// <summary>
		/// 向数据库里插入图像格式的字段(和上面情况类似的另一种实例)
		/// </summary>
		/// <param name="strSQL">SQL语句</param>
		/// <param name="fs">图像字节,数据库的字段类型为image的情况</param>
		/// <returns>影响的记录数</returns>
		public int ExecuteSqlInsertImg(string strSQL, byte[] fs)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				OleDbCommand cmd = new OleDbCommand(strSQL,connection);
				OleDbParameter myParameter = new OleDbParameter("@fs", OleDbType.Binary);
				myParameter.Value=fs;
				cmd.Parameters.Add(myParameter);
				try
				{
					connection.Open();
					int rows=cmd.ExecuteNonQuery();
					return rows;
				}
				catch(OleDbException e)
				{	
					throw new Exception(e.Message);
				}
				finally
				{
					cmd.Dispose();
					connection.Close();
				}
			}
		}

		/// <summary>
		/// 执行一条计算查询结果语句，返回查询结果（object）。
		/// </summary>
		/// <param name="SQLString">计算查询结果语句</param>
		/// <returns>查询结果（object）</returns>
		public object GetSingle(string SQLString)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				OleDbCommand cmd = new OleDbCommand(SQLString,connection);
				try
				{
					connection.Open();
				
					object obj=cmd.ExecuteScalar();
					if((Object.Equals(obj,null))||(Object.Equals(obj,System.DBNull.Value)))
					{
						return null;
					}
					else
					{
						return obj;
					}
				}
				catch(OleDbException e)
				{
					connection.Close();
					throw new Exception(e.Message);
				}
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
			}
		}
		/// <summary>
		/// 执行查询语句，返回OleDbDataReader
		/// </summary>
		/// <param name="strSQL">查询语句</param>
		/// <returns>OleDbDataReader</returns>
		public OleDbDataReader ExecuteReader(string strSQL)
		{
			OleDbConnection connection= new OleDbConnection(connectionString);
			OleDbCommand cmd = new OleDbCommand(strSQL,connection);
			try
			{
				connection.Open();
				OleDbDataReader myReader=cmd.ExecuteReader();
				return myReader;
			}
			catch(OleDbException e)
			{
				throw new Exception(e.Message);
			}
		}


		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>DataSet</returns>
		public DataSet Query(string SQLString)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				DataSet ds = new DataSet();
				try
				{
					connection.Open();
					OleDbDataAdapter command = new OleDbDataAdapter(SQLString,connection);
					command.Fill(ds,"ds");
				}
				catch(OleDbException e)
				{
					throw new Exception(e.Message);
				}		
				return ds;
			}
		}



		#endregion

		#region 执行带参数的SQL语句

		/// <summary>
		/// 执行SQL语句,Access里不支持批量语句
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <returns>影响的记录数</returns>
		public int ExecuteSql( string SQLString, params OleDbParameter[] cmdParms)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				using (OleDbCommand cmd = new OleDbCommand())
				{
					try
					{
						PrepareCommand(cmd, connection, null, SQLString, cmdParms);
						int rows=cmd.ExecuteNonQuery();
						cmd.Parameters.Clear();
						return rows;
					}
					catch(OleDbException e)
					{
						throw new Exception(e.Message);
					}
				}
			}
		}

		/// <summary>
		/// 执行多条SQL语句，实现数据库事务。,Access里不支持批量语句
		/// </summary>
		/// <param name="SQLStringList">SQL语句的哈希表（key为sql语句，value是该语句的OleDbParameter[]）</param>
		public void ExecuteSqlTran(Hashtable SQLStringList)
		{
			using (OleDbConnection conn = new OleDbConnection(connectionString))
			{
				conn.Open();
				using (OleDbTransaction trans = conn.BeginTransaction())
				{
					using (OleDbCommand cmd = new OleDbCommand())
					{
						try
						{							
							//循环
							foreach (DictionaryEntry myDE in SQLStringList)
							{
								string cmdText = myDE.Key.ToString();
								OleDbParameter[] cmdParms = (OleDbParameter[])myDE.Value;
								PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
								cmd.ExecuteNonQuery();
								cmd.Parameters.Clear();
							}
							trans.Commit();
						}
						catch
						{
							trans.Rollback();
							throw;
						}
					}
				}
			}
		}

		/// <summary>
		/// 执行一条计算查询结果语句，返回查询结果（object）。
		/// </summary>
		/// <param name="SQLString">计算查询结果语句</param>
		/// <returns>查询结果（object）</returns>
		public object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				using (OleDbCommand cmd = new OleDbCommand())
				{
					try
					{
						PrepareCommand(cmd, connection, null, SQLString, cmdParms);
						object obj = cmd.ExecuteScalar();
						cmd.Parameters.Clear();
						if((Object.Equals(obj,null))||(Object.Equals(obj,System.DBNull.Value)))
						{
							return null;
						}
						else
						{
							return obj;
						}
					}
					catch(OleDbException e)
					{
						throw new Exception(e.Message);
					}
				}
			}
		}
		/// <summary>
		/// 执行查询语句，返回OleDbDataReader
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>OleDbDataReader</returns>
		public OleDbDataReader ExecuteReader(string SQLString, params OleDbParameter[] cmdParms)
		{
			OleDbConnection connection = new OleDbConnection(connectionString);
			OleDbCommand cmd = new OleDbCommand();
			try
			{
				PrepareCommand(cmd, connection, null, SQLString, cmdParms);
				OleDbDataReader myReader=cmd.ExecuteReader();
				cmd.Parameters.Clear();
				return myReader;
			}
			catch(OleDbException e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>DataSet</returns>
		public DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				OleDbCommand cmd = new OleDbCommand();
				PrepareCommand(cmd, connection, null, SQLString, cmdParms);
				using (OleDbDataAdapter command = new OleDbDataAdapter(cmd))
				{
						DataSet ds = new DataSet();
                            try
                            {
                                
                                command.Fill(ds, "ds");
                                cmd.Parameters.Clear();
                            }
                            catch (OleDbException e)
                            {
                                throw new Exception(e.Message);
                            }		
						    return ds;
					}					
				}
		}

		private void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
		{
			
			if (conn.State != ConnectionState.Open)
				conn.Open();
			cmd.Connection = conn;
			cmd.CommandText = cmdText;
			
			if (trans != null)
				cmd.Transaction = trans;
			cmd.CommandType = CommandType.Text;
			if (cmdParms != null)
			{

                
                foreach (OleDbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
		}


		#endregion
	}
}
