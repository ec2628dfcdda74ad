using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;



using Microsoft.SqlServer.Server;


namespace QuaviDex
{
    internal class PublicFuntions
    {
        public static Boolean ValidateDatasetEmpty(DataSet Ds)
        {
            Boolean functionReturnValue = true;

            if (!(Ds.Tables.Count > 0))
            { functionReturnValue = false; }


            return functionReturnValue;
        }

        public static Boolean ValidateDatasetEmpty(DataTable Dt)
        {
            Boolean functionReturnValue = true;

            if (!(Dt.Rows.Count > 0))
            { functionReturnValue = false; }


            return functionReturnValue;
        }

        public static string vbCrLf(int cant)
        {
            int i = 0;
            string functionReturnValue = string.Empty;

            for (i = 0; i < cant; i++)
            {
                functionReturnValue = functionReturnValue + ((char)13) + ((char)10);
            }

            return functionReturnValue;
        }

        public static string ConvertTableToXml(System.Data.DataTable tbl, string primarynodename, string itemnodename)
        {
            string functionReturnValue = string.Empty;

            System.Data.DataRow row = null;
            int col = 0;

            if (string.IsNullOrEmpty(primarynodename))
            {
                primarynodename = "top";
            }
            if (string.IsNullOrEmpty(itemnodename))
            {
                itemnodename = "item";
            }


            functionReturnValue = functionReturnValue + "<" + primarynodename + ">";
            foreach (System.Data.DataRow tempLoopVar_row in tbl.Rows)
            {
                row = tempLoopVar_row;
                functionReturnValue = functionReturnValue + "<" + itemnodename + ">";
                for (col = 0; col <= tbl.Columns.Count - 1; col++)
                {
                    functionReturnValue = functionReturnValue + "<" + tbl.Columns[col].ColumnName + ">" + System.Security.SecurityElement.Escape(Convert.ToString(row.ItemArray[col])) + "</" + tbl.Columns[col].ColumnName + ">";
                }
                functionReturnValue = functionReturnValue + "</" + itemnodename + ">";
            }
            functionReturnValue = functionReturnValue + "</" + primarynodename + ">";

            return functionReturnValue;
        }

        public static string SendDataTableOverPipe(System.Data.DataTable tbl)
        {
            string functionReturnValue = string.Empty;

            if (tbl.TableName != "Errors")
            {
                List<SqlMetaData> cLst = new List<SqlMetaData>(tbl.Columns.Count);
                SqlMetaData smd = default(SqlMetaData);

                foreach (DataColumn column in tbl.Columns)
                {
                    var datatyep = column.DataType.ToString();

                    smd = new SqlMetaData(column.ColumnName, SqlDbType.VarChar, 255);

                    cLst.Add(smd);
                }

                SqlDataRecord record = new SqlDataRecord(cLst.ToArray());
                SqlContext.Pipe.SendResultsStart(record);

                foreach (DataRow Row in tbl.Rows)
                {
                    for (int i = 0; i < tbl.Columns.Count; i++)
                    {
                        record.SetValue(i, Row.ItemArray[i]);
                    }

                    SqlContext.Pipe.SendResultsRow(record);
                }

                SqlContext.Pipe.SendResultsEnd();
            }
            else
            {
                functionReturnValue = tbl.Rows[0]["message"].ToString();
            }

            return functionReturnValue;
        }

        public static string SendDataTableOverPipe(object[] oClass)
        {
            string functionReturnValue = string.Empty;

            if (oClass != null && oClass.Length > 0)
            {
                PropertyInfo[] pi = oClass[0].GetType().GetProperties();
                List<SqlMetaData> cLst = new List<SqlMetaData>(pi.Length);
                SqlMetaData smd = default(SqlMetaData);

                foreach (var col in pi)
                {
                    smd = new SqlMetaData(col.Name, SqlDbType.Variant);
                    cLst.Add(smd);
                }

                SqlDataRecord record = new SqlDataRecord(cLst.ToArray());
                SqlContext.Pipe.SendResultsStart(record);

                for (int i = 0; i < oClass.Length; i++)
                {
                    var rxi = 0;
                    foreach (PropertyInfo pic in pi)
                    {
                        record.SetValue(rxi, pic.GetValue(oClass[i], null));
                        rxi++;
                    }
                    SqlContext.Pipe.SendResultsRow(record);
                }

                SqlContext.Pipe.SendResultsEnd();
            }
            else
            {
                functionReturnValue = "No Existen Datos Para Mostrar";
            }

            return functionReturnValue;
        }

        public static string SendDataTableOverPipe(object oClassObj)
        {
            string functionReturnValue = string.Empty;

            if (oClassObj != null)
            {
                PropertyInfo[] pi = oClassObj.GetType().GetProperties();
                List<SqlMetaData> cLst = new List<SqlMetaData>(pi.Length);
                SqlMetaData smd = default(SqlMetaData);

                foreach (var col in pi)
                {
                    smd = new SqlMetaData(col.Name, SqlDbType.Variant);
                    cLst.Add(smd);
                }

                SqlDataRecord record = new SqlDataRecord(cLst.ToArray());
                SqlContext.Pipe.SendResultsStart(record);

                int j = 0;
                foreach (PropertyInfo pic in pi)
                {
                    record.SetValue(j, pic.GetValue(oClassObj, null));
                    j++;
                }
                SqlContext.Pipe.SendResultsRow(record);

                SqlContext.Pipe.SendResultsEnd();
            }
            else
            {
                functionReturnValue = "No Existen Datos Para Mostrar";
            }

            return functionReturnValue;
        }

        public static string ConvertToXml(object[] oClass, string NodeItemName)
        {
            string functionReturnValue = string.Empty;

            if (oClass != null && oClass.Length > 0)
            {
                PropertyInfo[] pi = oClass[0].GetType().GetProperties();
                for (int i = 0; i < oClass.Length; i++)
                {
                    functionReturnValue = functionReturnValue + "<" + NodeItemName + ">";
                    foreach (var col in pi)
                    {
                        functionReturnValue = functionReturnValue + "<" + col.Name + ">" + System.Security.SecurityElement.Escape(Convert.ToString(col.GetValue(oClass[i], null))) + "</" + col.Name + ">";
                    }
                    functionReturnValue = functionReturnValue + "</" + NodeItemName + ">";
                }
            }
            else
            {
                functionReturnValue = "";
            }

            return functionReturnValue;
        }

        public static string ConvertToXml(object oClassObj, string NodeItemName)
        {
            string functionReturnValue = string.Empty;

            if (oClassObj != null)
            {
                PropertyInfo[] pi = oClassObj.GetType().GetProperties();
                functionReturnValue = functionReturnValue + "<" + NodeItemName + ">";
                foreach (var col in pi)
                {
                    functionReturnValue = functionReturnValue + "<" + col.Name + ">" + System.Security.SecurityElement.Escape(Convert.ToString(col.GetValue(oClassObj, null))) + "</" + col.Name + ">";
                }
                functionReturnValue = functionReturnValue + "</" + NodeItemName + ">";
            }
            else
            {
                functionReturnValue = "";
            }

            return functionReturnValue;
        }
    }
}
