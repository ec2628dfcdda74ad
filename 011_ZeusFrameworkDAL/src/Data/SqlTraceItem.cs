/*
 * Stores the timing, output and error of one procedure call in public fields that SqlTrace.ToXml
 * reads directly. Each Begin method stamps DateTime.Now, and its matching End method stores
 * TimeHelper.GetElapsedSeconds of that stamp.
 */
using System;
using System.Collections.Generic;
using ZeusFrameworkDAL.Tools;

namespace ZeusFrameworkDAL.Data {

    public class SqlTraceItem {
        public string ProcedureName;
        public string ProcedureCall;
        public DateTime StartDateTime;
        public DateTime StartConnectDateTime;
        public DateTime StartExecuteDateTime;
        public DateTime StartFetchDateTime;
        public double TimeTotal;
        public double TimeConnect;
        public double TimeExecute;
        public double TimeFetch;
        public List<object[]> Rows;
        public object[] FieldNames;
        public bool OutputIsScalar;
        public bool OutputIsXml;
        public string Message;
        public string Source;
        public string StackTrace;
        /// <summary>
        /// Set by ProcedureEnd; SqlTrace uses it to step back to the most recent item still open.
        /// </summary>
        public bool HasEnded = false;

        public SqlTraceItem(string Procedure, string Parameters) {
            ProcedureName = Procedure;
            // Trim removes the trailing space when Parameters is empty, so "Execute P " becomes
            // "Execute P".
            ProcedureCall = string.Format("Execute {0} {1}", ProcedureName, Parameters).Trim();
            StartDateTime = DateTime.Now;
        }

        public void ProcedureEnd() {
            TimeTotal = TimeHelper.GetElapsedSeconds(StartDateTime);
            HasEnded = true;
        }

        public void ConnectionOpenBegin() {
            StartConnectDateTime = DateTime.Now;
        }

        public void ConnectionOpenEnd() {
            TimeConnect = TimeHelper.GetElapsedSeconds(StartConnectDateTime);
        }

        public void ExecuteBegin() {
            StartExecuteDateTime = DateTime.Now;
        }

        public void ExecuteEnd() {
            TimeExecute = TimeHelper.GetElapsedSeconds(StartExecuteDateTime);
        }

        public void FetchBegin() {
            StartFetchDateTime = DateTime.Now;
        }

        public void FetchEnd() {
            TimeFetch = TimeHelper.GetElapsedSeconds(StartFetchDateTime);
        }

        /// <summary>
        /// While FieldNames is null, each call sets OutputIsScalar again; the first call with
        /// non-null names fixes both values. For example, GetScalar passes null names, so
        /// OutputIsScalar becomes true, while the XML readers pass {"xml"}. Every call appends one
        /// row.
        /// </summary>
        public void AddRows(object[] Values, object[] FieldNames) {
            if (this.FieldNames == null) {
                OutputIsScalar = FieldNames == null;
                this.FieldNames = FieldNames;
            }
            if (Rows == null) Rows = new List<object[]>();
            Rows.Add(Values);
        }

        /// <summary>
        /// Copies the message, source and stack trace so ToXml can write an 'exception' element.
        /// </summary>
        public void LogError(Exception ex) {
            Message = ex.Message;
            Source = ex.Source;
            StackTrace = ex.StackTrace;
        }
    }
}
