/*
 * Carries the settings of one database link as public fields on a [Serializable] class, so an
 * instance can go through .NET runtime serialization. The fields are grouped by the prefixes Acc_,
 * Mysql_ and Mssql_, and the class itself checks none of them and ties none of them together.
 */
using System;

namespace Storage_Database
{
	[Serializable] 
    public class DatabaseLink_info
    {
        public int LinkId;
        public int DatabaseType = 0;
        public string LinkName;
        public string DatabaseModule;
        public string DatabasePrefix;
        public string LinkStr;
        public string Acc_MdbPath;
        public string Acc_User;
        public string Acc_Password;
        public string Mysql_Host;
        public int Mysql_Port = 0;
        public string Mysql_User;
        public string Mysql_Password;
        public string Mysql_Database;
        public string Mssql_Host;
        public int Mssql_Port = 0;
        public string Mssql_User;
        public string Mssql_Password;
        public string Mssql_Database;
        public int Mssql_Identity = 0;
        public string Mysql_Charset;
        public int Mysql_Version;
        public DatabaseLink_info()
		{
		}
	}
}
