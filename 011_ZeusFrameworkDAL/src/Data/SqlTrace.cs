/*
 * Collects one SqlTraceItem per procedure call and renders them all as one XML document. Calls
 * from SqlProcedure go to the current item, mLastTraceItem. ProcedureStart or ProcedureException
 * must come before the other item calls, because those dereference it. When tracing is disabled,
 * every method returns at once and ToXml gives an empty string. DataSource, Database and
 * ServerVersion are overwritten by each connection opened, so ToXml reports the last one.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Collections.Generic;
using ZeusFrameworkDAL.Tools;
using System.IO;

namespace ZeusFrameworkDAL.Data {
    public class SqlTrace {
        public string DataSource;
        public string Database;
        public string ServerVersion;

        /// <summary>
        /// False by default, so tracing starts enabled.
        /// </summary>
        private bool mTraceDisabled;
        private SqlTraceItem mLastTraceItem;

        public bool TraceIsEnabled {
            get {
                return !mTraceDisabled;
            }
            set {
                mTraceDisabled = !value;
            }
        }

        private List<SqlTraceItem> mSqlTraceItems = new List<SqlTraceItem>();
        /// <summary>
        /// Index of the current item, or -1 when no item exists or every item has ended.
        /// </summary>
        private int mLastTraceItemIndex = -1;

        public SqlTrace() { }

        public void ProcedureStart(string ProcedureName, string Parameters) {
            if (mTraceDisabled) return;
            mLastTraceItem = new SqlTraceItem(ProcedureName, Parameters);
            mSqlTraceItems.Add(mLastTraceItem);
            mLastTraceItemIndex = mSqlTraceItems.Count - 1;
        }

        /// <summary>
        /// Closes the fetch timing and the item, then walks back over ended items. For example,
        /// with items A (open) and B (current), ending B moves the index from 1 to 0 and makes A
        /// current again. When every item has ended, the current item becomes null.
        /// </summary>
        public void ProcedureEnd() {
            if (mTraceDisabled) return;
            ProcedureFetchEnd();
            mLastTraceItem.ProcedureEnd();
            while (mLastTraceItemIndex >= 0 && mSqlTraceItems[mLastTraceItemIndex].HasEnded) mLastTraceItemIndex--;
            mLastTraceItem = mLastTraceItemIndex < 0 ? null : mSqlTraceItems[mLastTraceItemIndex];
        }

        public void ConnectionOpenBegin(SqlConnection Connection) {
            if (mTraceDisabled) return;
            DataSource = Connection.DataSource;
            Database = Connection.Database;
            mLastTraceItem.ConnectionOpenBegin();
        }

        public void ConnectionOpenEnd(SqlConnection Connection) {
            if (mTraceDisabled) return;
            ServerVersion = Connection.ServerVersion;
            mLastTraceItem.ConnectionOpenEnd();
        }

        public void ProcedureExecuteBegin() {
            if (mTraceDisabled) return;
            mLastTraceItem.ExecuteBegin();
        }

        /// <summary>
        /// Called only from ProcedureFetchBegin, so execute time runs until the first fetch.
        /// </summary>
        private void ProcedureExecuteEnd() {
            if (mTraceDisabled) return;
            mLastTraceItem.ExecuteEnd();
        }

        public void ProcedureFetchBegin() {
            if (mTraceDisabled) return;
            ProcedureExecuteEnd();
            mLastTraceItem.FetchBegin();
        }

        public void ProcedureFetchEnd() {
            if (mTraceDisabled) return;
            mLastTraceItem.FetchEnd();
        }

        public void ProcedureAddRow(object[] Values, object[] Names) {
            if (mTraceDisabled) return;
            mLastTraceItem.AddRows(Values, Names);
        }

        /// <summary>
        /// Adds a separate item that holds the error and ends it at once; the item of the call that
        /// failed is not changed. After that, the most recent open item becomes current again.
        /// </summary>
        public void ProcedureException(Exception ex) {
            if (mTraceDisabled) return;
            mLastTraceItem = new SqlTraceItem("ProcedureException", "");
            mSqlTraceItems.Add(mLastTraceItem);
            mLastTraceItemIndex = mSqlTraceItems.Count - 1;
            mLastTraceItem.LogError(ex);
            ProcedureEnd();
        }

        /// <summary>
        /// Writes a 'database' root carrying the connection attributes, then one 'procedure'
        /// element per item in order, with pos counted from 1, seconds as text, the call text and
        /// any columns, rows and exception. It ends with the first item's start time and the sum of
        /// all TimeTotal values; an item that has not ended adds 0.
        /// </summary>
        public string ToXml()
        {
            if (mTraceDisabled) return string.Empty;
            if (mSqlTraceItems.Count == 0) return string.Empty;

            DateTime? StartDateTime = null;
            double TotalTime = 0;

            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            xw.WriteStartElement("database");

            xw.WriteAttributeString("datasource", DataSource);
            xw.WriteAttributeString("database", Database);
            xw.WriteAttributeString("serverversion", ServerVersion);

            int i = 0;
            foreach (SqlTraceItem TraceItem in mSqlTraceItems) {
                if (StartDateTime == null) StartDateTime = TraceItem.StartDateTime;
                TotalTime += TraceItem.TimeTotal;
                i++;

                xw.WriteStartElement("procedure");
                xw.WriteAttributeString("pos", i.ToString());
                xw.WriteAttributeString("name", TraceItem.ProcedureName);
                xw.WriteAttributeString("start", TraceItem.StartDateTime.ToString());
                xw.WriteAttributeString("timeconnect", TraceItem.TimeConnect.ToString());
                xw.WriteAttributeString("timeexecute", TraceItem.TimeExecute.ToString());
                xw.WriteAttributeString("timefetch", TraceItem.TimeFetch.ToString());
                xw.WriteAttributeString("timetotal", TraceItem.TimeTotal.ToString());
                xw.WriteString(TraceItem.ProcedureCall);

                // FieldNames stays null for scalar output, so no 'columns' element is written.
                if (TraceItem.FieldNames != null) {
                    xw.WriteStartElement("columns");
                    foreach (object col in TraceItem.FieldNames) xw.WriteElementString("col", col.ToString());
                    xw.WriteEndElement();
                }

                if (TraceItem.Rows != null) {
                    xw.WriteStartElement("rows");
                    xw.WriteAttributeString("scalar", TraceItem.OutputIsScalar ? "1" : "0");
                    xw.WriteAttributeString("xml", TraceItem.OutputIsXml ? "1" : "0");
                    foreach (object[] values in TraceItem.Rows) {
                        xw.WriteStartElement("row");
                        // Values are written with ToString; a StringBuilder stored by the XML
                        // readers prints its text as it stands when ToXml runs.
                        foreach (object objValue in values) xw.WriteElementString("value", objValue == null ? "" : objValue.ToString());
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }

                if (!string.IsNullOrEmpty(TraceItem.Message)) {
                    xw.WriteStartElement("exception");
                    xw.WriteAttributeString("source", TraceItem.Source);
                    xw.WriteElementString("message", TraceItem.Message);
                    xw.WriteElementString("stacktrace", TraceItem.StackTrace);
                    xw.WriteEndElement();
                }

                xw.WriteEndElement();
            }

            // At least one item exists at this point, so StartDateTime has been set.
            xw.WriteElementString("start", Convert.ToDateTime(StartDateTime).ToString());
            xw.WriteElementString("totaltime", TotalTime.ToString());
            xw.WriteEndElement();
            xw.Close();
            return sw.ToString();
        }
    }
}
