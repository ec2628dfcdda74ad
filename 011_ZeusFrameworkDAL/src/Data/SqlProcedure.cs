/*
 * Wraps one stored-procedure call. The constructor turns alternating name/value arguments into
 * SqlParameters, records an XML copy of them and opens a trace item. The execution methods then
 * open a fresh connection through ProcedureBegin, run the command in one shape (scalar, non-query,
 * single row, DataSet or XML) and, in most cases, close the trace item. SqlRowParser reads column
 * names and types from a reader and serializes its rows into XML; a leading xml_node column can
 * choose the list and item element names. Trace calls must follow the order start, connection
 * open, execute, fetch, end, because SqlTrace forwards each one to its current item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.IO;
using System.Security;

namespace ZeusFrameworkDAL.Data
{
    /// <summary>
    /// Holds one row at a time from a SqlDataReader. Column metadata is read once in the
    /// constructor, LoadRow refills Values, and the writer created by InitXmlTarget appends into
    /// the caller's StringBuilder until CloseXmlTarget flushes it.
    /// </summary>
    internal class SqlRowParser
    {
        public int FieldCount;
        public string[] Names;
        public object[] Values;
        /// <summary>
        /// SQL type names per column; WriteColumn writes a column typed "xml" raw instead of
        /// escaping it.
        /// </summary>
        private string[] TypeNames;

        /// <summary>
        /// When the first column has this name, its value in the first row names the XML elements,
        /// and the column itself is never written as a child.
        /// </summary>
        private const string DEFAULT_ROW_NODE_COL_NAME = "xml_node";
        private const string DEFAULT_ROW_NODE = "item";
        /// <summary>
        /// A marker attribute put on each item element; CloseXmlTarget swaps every '
        /// SPECIAL_ATTRIBUTES_FROM_DB=""' for the raw attribute text taken from the xml_node value.
        /// </summary>
        private const string SPECIAL_ATTRIBUTES_FROM_DB = "SPECIAL_ATTRIBUTES_FROM_DB";

        // XML serialization
        private string NodeList = "";
        private string NodeItem = "";
        private string NodeItemAttrs = "";
        /// <summary>
        /// Either 0 or 1; a value of 1 skips the xml_node column in every row.
        /// </summary>
        private int FirstColumn = 0;
        private XmlTextWriter xml = null;

        public SqlRowParser(SqlDataReader dr, bool LoadCurrentRow)
        {
            FieldCount = dr.FieldCount;
            Names = new string[FieldCount];
            TypeNames = new string[FieldCount];
            for (int i = 0; i < FieldCount; i++)
            {
                Names[i] = dr.GetName(i);
                TypeNames[i] = dr.GetDataTypeName(i);
            }
            // With LoadCurrentRow set, the reader must already be on a row, meaning Read has
            // returned true.
            if (LoadCurrentRow) LoadRow(dr);
        }

        public void LoadRow(SqlDataReader dr)
        {
            // A new array is built for every row, so arrays already handed to the trace keep their
            // own values.
            Values = new object[FieldCount];
            dr.GetValues(Values);
            for (int i = 0; i < FieldCount; i++)
            {
                // A database null is replaced here, so the writers and the trace get a C# value
                // instead of DBNull; WriteColumn writes an empty element for null.
                if (Convert.IsDBNull(Values[i]))
                {
                    object dto = Values[i];
                    if (dto is bool) Values[i] = false;
                    else if (dto is int || dto is long || dto is float || dto is double || dto is decimal) Values[i] = 0;
                    else Values[i] = null;
                }
            }
        }

        /// <summary>
        /// Must run after the first LoadRow because it reads Values[0]. For example, an xml_node
        /// value of 'users/user id="3"' writes a 'users' start element and sets NodeItem to 'user'
        /// and NodeItemAttrs to ' id="3"'. A value of 'row' sets NodeItem alone, with no list
        /// element. A value with three parts such as 'a/b/c' throws.
        /// </summary>
        public void InitXmlTarget(StringBuilder sbXml)
        {
            xml = new XmlTextWriter(new StringWriter(sbXml));
            // A reader with no columns leaves the element names unset.
            if (FieldCount == 0) return;
            if (Names[0] == DEFAULT_ROW_NODE_COL_NAME)
            {
                FirstColumn++;
                // Only the first row's xml_node value is used; later rows' values in that column
                // are ignored.
                string[] ListNode_NodeItem_Atts = Values[0].ToString().Split('/');
                if (ListNode_NodeItem_Atts.Length == 1)
                {
                    NodeItem = ListNode_NodeItem_Atts[0];
                }
                else if (ListNode_NodeItem_Atts.Length == 2)
                {
                    NodeList = ListNode_NodeItem_Atts[0];
                    xml.WriteStartElement(NodeList);
                    NodeItem = ListNode_NodeItem_Atts[1];
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }

                // The attribute text keeps its leading space, so it can stand exactly where '
                // SPECIAL_ATTRIBUTES_FROM_DB=""' was written.
                if (NodeItem.Contains(" "))
                {
                    NodeItemAttrs = NodeItem.Substring(NodeItem.IndexOf(" "));
                    NodeItem = NodeItem.Substring(0, NodeItem.IndexOf(" "));
                }
            }
            else
            {
                NodeItem = DEFAULT_ROW_NODE;
            }
        }

        /// <summary>
        /// Writes one item element holding one child per column from FirstColumn onward; the
        /// XmlTextWriter escapes the ToString text.
        /// </summary>
        public void FlushRowToXml()
        {
            for (int i = FirstColumn; i < FieldCount; i++)
            {
                if (i == FirstColumn)
                {
                    xml.WriteStartElement(NodeItem);
                    if (NodeItemAttrs != "")
                    {
                        xml.WriteAttributeString(SPECIAL_ATTRIBUTES_FROM_DB, "");
                    }
                }

                WriteColumn(i, Values[i] == null ? "" : Values[i].ToString());
            }
            xml.WriteEndElement();
        }

        /// <summary>
        /// Closes the list element, if one was opened, and Close flushes the writer into sbXml.
        /// StringBuilder.Replace changes the caller's instance in place, so the swap reaches the
        /// caller. When no row was read, xml is null and sbXml is left as it was.
        /// </summary>
        public void CloseXmlTarget(StringBuilder sbXml)
        {
            if (xml != null)
            {
                if (NodeList != "") xml.WriteEndElement();
                xml.Close();
            }

            if (NodeItemAttrs != "")
            {
                sbXml = sbXml.Replace(" " + SPECIAL_ATTRIBUTES_FROM_DB + "=\"\"", NodeItemAttrs);
            }
        }

        /// <summary>
        /// Works like FlushRowToXml, but text goes through XmlEncode before the writer escapes it
        /// again. For example, 'á' becomes '&amp;#225;' and is then written as '&amp;amp;#225;', so
        /// a parser reads the text back as '&amp;#225;'.
        /// </summary>
        public void FlushRowToXmlDocument()
        {
            for (int i = FirstColumn; i < FieldCount; i++)
            {
                if (i == FirstColumn)
                {
                    xml.WriteStartElement(NodeItem);
                    if (NodeItemAttrs != "")
                    {
                        xml.WriteAttributeString(SPECIAL_ATTRIBUTES_FROM_DB, "");
                    }
                }

                WriteColumn(i, Values[i] == null ? "" : XmlEncode(Values[i].ToString()));
            }
            xml.WriteEndElement();
        }

        /// <summary>
        /// The checks run in order: a null value gives an empty element; a name starting with "ml"
        /// in any case gives CDATA; the SQL type xml gives raw content; anything else gives the
        /// escaped text. A column name shorter than two characters makes Substring throw.
        /// </summary>
        private void WriteColumn(int i, string text)
        {
            if (Values[i] == null)
            {
                xml.WriteElementString(Names[i], "");
            }
            else if (Names[i].Substring(0, 2).ToLower() == "ml")
            {
                xml.WriteStartElement(Names[i]);
                // Each ']]>' is split across two CDATA sections. For example, 'a]]>b' becomes
                // '<![CDATA[a]]]]><![CDATA[>b]]>', which reads back as 'a]]>b'. The text argument
                // is not used on this path, so XmlEncode never applies to "ml" columns.
                xml.WriteRaw("<![CDATA[" + Values[i].ToString().Replace("]]>", "]]]]><![CDATA[>") + "]]>");
                xml.WriteEndElement();
            }
            else if (TypeNames[i] == "xml")
            {
                xml.WriteStartElement(Names[i]);
                // The value goes in unescaped, so the result is well-formed only if the value is.
                xml.WriteRaw(Values[i].ToString());
                xml.WriteEndElement();
            }
            else
            {
                xml.WriteElementString(Names[i], text);
            }
        }


        /// <summary>
        /// Replaces each listed character with a numeric character reference such as "&amp;#225;".
        /// The ampersand goes first, so the references written after it are not encoded again.
        /// </summary>
        public static string XmlEncode(string strText)
        {
            int[] CharCodes = {38, 225, 233 ,237, 243, 250 ,193, 201, 205, 211, 218, 220, 
            	               241, 209, 161, 191 ,39 ,42 ,96 ,126 ,162 ,163 ,164 ,165 ,166 ,167 ,
            	               168, 169, 170, 172, 174, 175, 176, 177 ,180, 181, 182, 183, 184, 185 ,
            	               186, 95, 8211, 192, 200, 204, 210 ,217, 224, 232, 236, 242, 249,95};

            int i = 0;
            for (i = 0; i <= (CharCodes.Length) - (1); i++)
            {
                char oCh = (char)CharCodes[i];
                strText = strText.Replace(oCh.ToString(), "&#" + CharCodes[i] + ";");
            }
            return strText;
        }


    }


    public class SqlProcedure
    {
        const string XML_NODE_ROOT = "top";
        const string XML_NODE_PARAMETERS = "parameters";
        const string XML_NODE_CODERROR = "status";
        /// <summary>
        /// When the first result column has this name, each row carries a piece of ready XML text,
        /// and the pieces are joined in order.
        /// </summary>
        const string DEFAULT_XML_COL_NAME = "ds_lines";

        ISqlDatabase Database;
        SqlTrace Trace;
        SqlCommand Command;
        string mCustomResponseText;
        /// <summary>
        /// A 'parameters' element with one child per parameter. It is built by the constructor and
        /// placed right after the opening 'top' element by GetXml and GetXmlDocument.
        /// </summary>
        string XmlForParameters;

        public SqlProcedure(ISqlDatabase db, string ProcedureName, params object[] Parameters)
        {
            Database = db;
            Trace = db.Trace;
            Command = new SqlCommand(ProcedureName);
            Command.CommandType = CommandType.StoredProcedure;

            // This flag is set to true here and never changed, so the XML copy of the parameters
            // is always built.
            bool OutputParametersInXml = true;
            StringWriter sw = null;
            XmlTextWriter xw = null;
            if (OutputParametersInXml)
            {
                sw = new StringWriter();
                xw = new XmlTextWriter(sw);
                xw.WriteStartElement(XML_NODE_PARAMETERS);
            }

            StringBuilder paramListString = new StringBuilder();

            for (int i = 0; i < Parameters.Length; i += 2)
            {
                var param = new SqlParam((string)Parameters[i], Parameters[i + 1]);
                Command.Parameters.Add(param.ToSqlParameter());

                // Builds the argument text for the trace call, joined with ", ".
                paramListString.Append((i > 0 ? ", " : "") + param.ToString());
                if (OutputParametersInXml) xw.WriteElementString(param.Name, param.Value.ToString());
            }

            if (OutputParametersInXml)
            {
                xw.WriteEndElement();
                XmlForParameters = sw.ToString();
            }

            // Starts this call's trace item; it fails when the database's Trace is null.
            Trace.ProcedureStart(ProcedureName, paramListString.ToString());
        }

        /// <summary>
        /// Leaves Database, Trace and Command null, so only GetXml and GetColsXml can be used: they
        /// return this text before touching any of them.
        /// </summary>
        public SqlProcedure(string CustomResponseText)
        {
            mCustomResponseText = CustomResponseText;
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row. The trace stores it as a single
        /// row with null names, which SqlTraceItem marks as scalar output.
        /// </summary>
        public object GetScalar()
        {
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                object values = Command.ExecuteScalar();
                Trace.ProcedureFetchBegin();
                Trace.ProcedureAddRow(new object[] { values }, null);
                Trace.ProcedureEnd();
                return values;
            }
        }

        public object GetScalarTrans()
        {
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {

                SqlTransaction trans = null;
                try
                {
                    ProcedureBegin(cnn);
                    // SqlClient requires a command on a connection with a pending local
                    // transaction to carry that transaction, hence the assignment on the next
                    // line.
                    trans = cnn.BeginTransaction("GetScalarTrans");
                    Command.Transaction = trans;

                    object values = Command.ExecuteScalar();
                    Trace.ProcedureFetchBegin();
                    Trace.ProcedureAddRow(new object[] { values }, null);
                    Trace.ProcedureEnd();

                    trans.Commit();
                    return values;
                }

                catch (Exception ex)
                {
                    // The work is rolled back and the error reaches the caller; the trace item
                    // stays open.
                    if (trans != null) trans.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs as a non-query with no fetch phase, so no rows are traced.
        /// </summary>
        public void Run()
        {
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                Command.ExecuteNonQuery();
                Trace.ProcedureEnd();
            }
        }

        /// <summary>
        /// Commits only after the trace item has ended; on failure the existing
        /// rollback-and-rethrow path runs.
        /// </summary>
        public void TransRun()
        {
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {

                SqlTransaction trans = null;
                try
                {
                    ProcedureBegin(cnn);
                    trans = cnn.BeginTransaction("TransRun");
                    Command.Transaction = trans;
                    Command.ExecuteNonQuery();
                    Trace.ProcedureEnd();

                    trans.Commit();
                }

                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// SingleRow asks the provider for one row only. When no row comes back, the method returns
        /// null before Trace.ProcedureEnd, so the trace item stays open.
        /// </summary>
        public object[] GetValues()
        {
            SqlRowParser parser;
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                using (SqlDataReader dr = Command.ExecuteReader(CommandBehavior.SingleRow))
                {
                    Trace.ProcedureFetchBegin();
                    if (!dr.Read()) return null;
                    parser = new SqlRowParser(dr, true);
                    Trace.ProcedureAddRow(parser.Values, parser.Names);
                }
                Trace.ProcedureEnd();
            }
            return parser.Values;
        }

        /// <summary>
        /// Returns an empty dictionary, with the trace item left open, when no row comes back. Two
        /// columns with the same name make Add throw an ArgumentException.
        /// </summary>
        public Dictionary<string, object> GetRow()
        {
            Dictionary<string, object> row = new Dictionary<string, object>();
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                using (SqlDataReader dr = Command.ExecuteReader(CommandBehavior.SingleRow))
                {
                    Trace.ProcedureFetchBegin();
                    if (!dr.Read()) return row;
                    SqlRowParser parser = new SqlRowParser(dr, true);
                    Trace.ProcedureAddRow(parser.Values, parser.Names);
                    for (int i = 0; i < parser.FieldCount; i++) row.Add(parser.Names[i], parser.Values[i]);
                }
                Trace.ProcedureEnd();
            }
            return row;
        }

        /// <summary>
        /// For example, result columns xml_node='users/user', id and name with two rows give
        /// '&lt;top&gt;&lt;parameters&gt;…&lt;/parameters&gt;&lt;users&gt;&lt;user&gt;&lt;id&gt;1&lt;/id&gt;&lt;name&gt;A&lt;/name&gt;&lt;/user&gt;&lt;user&gt;…&lt;/user&gt;&lt;/users&gt;&lt;/top&gt;'.
        /// The first result set needs at least one column, or GetName(0) throws.
        /// </summary>
        public string GetXml()
        {
            if (mCustomResponseText != null) return mCustomResponseText;

            StringBuilder sbXml = new StringBuilder();
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                using (SqlDataReader dr = Command.ExecuteReader())
                {
                    Trace.ProcedureFetchBegin();

                    // Only the first result set is read on this path, and every '&' is then
                    // replaced, so 'A & B' becomes 'A &amp; B'.
                    if (dr.GetName(0) == DEFAULT_XML_COL_NAME)
                    {
                        GetXmlColumn(dr, sbXml);
                        sbXml = sbXml.Replace("&", "&amp;");
                    }
                    else
                    {
                        sbXml.Append("<" + XML_NODE_ROOT + ">");
                        Trace.ProcedureAddRow(new object[] { "<" + XML_NODE_ROOT + ">" }, new object[] { "xml" });
                        if (!string.IsNullOrEmpty(XmlForParameters)) sbXml.Append(XmlForParameters);
                        Trace.ProcedureAddRow(new object[] { XmlForParameters }, new object[] { "xml" });
                        // A do/while handles the current result set before NextResult moves on.
                        // Each set adds its own block, and a set with no rows adds nothing.
                        do
                        {
                            sbXml.Append(GetColumnsToXml(dr));
                        } while (dr.NextResult());

                        sbXml.Append("</" + XML_NODE_ROOT + ">");
                        Trace.ProcedureAddRow(new object[] { "</" + XML_NODE_ROOT + ">" }, new object[] { "xml" });
                    }
                }

                Trace.ProcedureEnd();
            }

            return sbXml.ToString();
        }

        /// <summary>
        /// Appends column 0 of every row as a string; a null value makes GetString throw. The trace
        /// keeps a reference to sbXml itself, so a later Replace on it also shows in the trace
        /// text.
        /// </summary>
        private void GetXmlColumn(SqlDataReader dr, StringBuilder sbXml)
        {
            string XmlLine;
            while (dr.Read())
            {
                XmlLine = dr.GetString(0);
                sbXml.Append(XmlLine);
            }
            Trace.ProcedureAddRow(new object[] { sbXml }, new object[] { dr.GetName(0) });
        }

        /// <summary>
        /// Builds the parser from the current result set's metadata. InitXmlTarget waits for the
        /// first row because it needs that row's xml_node value; with no rows, the method returns
        /// "".
        /// </summary>
        private string GetColumnsToXml(SqlDataReader dr)
        {
            SqlRowParser parser = new SqlRowParser(dr, false);
            StringBuilder sbXml = new StringBuilder();
            int RowsCount = 0;
            while (dr.Read())
            {
                parser.LoadRow(dr);
                RowsCount++;
                if (RowsCount == 1) parser.InitXmlTarget(sbXml);
                parser.FlushRowToXml();
            }
            parser.CloseXmlTarget(sbXml);
            
            Trace.ProcedureAddRow(new object[] { sbXml }, new object[] { "xml" });
            return sbXml.ToString();
        }

        /// <summary>
        /// Concatenates elements by hand with no item wrapper, so two rows with id and name give
        /// '&lt;id&gt;1&lt;/id&gt;&lt;name&gt;A&lt;/name&gt;&lt;id&gt;2&lt;/id&gt;&lt;name&gt;B&lt;/name&gt;'.
        /// An xml_node column is written like any other column. Convert.ToString turns DBNull into
        /// "".
        /// </summary>
        private string GetColumnsToXml2(SqlDataReader dr)
        {
            SqlRowParser parser = new SqlRowParser(dr, false);
            StringBuilder sbXml = new StringBuilder();
            
            while (dr.Read())
            {
                parser.LoadRow(dr);
                
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        sbXml.Append("<" + dr.GetName(i).ToString() + ">");
                        if (dr.GetName(i).ToString().Substring(0, 2).ToLower() == "ml")
                        {
                            sbXml.Append("<![CDATA[" + Convert.ToString(dr.GetValue(i)).Replace("]]>", "]]]]><![CDATA[>") + "]]>");
                        }
                        else if (dr.GetDataTypeName(i) == "xml")
                        {
                            sbXml.Append(dr.GetValue(i));
                        }
                        else
                        {
                            sbXml.Append(SecurityElement.Escape(Convert.ToString(dr.GetValue(i))));
                        }
                        sbXml.Append("</" + dr.GetName(i).ToString() + ">");
                    }
                
            }
            // InitXmlTarget never runs here, so this call leaves sbXml unchanged.
            parser.CloseXmlTarget(sbXml);

            Trace.ProcedureAddRow(new object[] { sbXml }, new object[] { "xml" });
            return sbXml.ToString();
        }




        /// <summary>
        /// Fill adds one DataTable per result set and leaves the already open connection open until
        /// the using block closes it. Clearing the parameters leaves GetParameters returning an
        /// empty array afterwards. Trace.ProcedureEnd is not called, so the trace item stays open.
        /// </summary>
        public DataSet GetToData()
        {
            DataSet dsData = new DataSet();
            SqlDataAdapter daData = null;

            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                daData = new SqlDataAdapter(Command);
                daData.Fill(dsData);
                Command.Parameters.Clear();
            }
            return dsData;
        }

        /// <summary>
        /// Works like GetToData inside a transaction that is rolled back, with the error rethrown,
        /// on failure.
        /// </summary>
        public DataSet GetToDataTrans()
        {
            DataSet dsData = new DataSet();
            SqlDataAdapter daData = null;

            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                SqlTransaction trans = null;
                try
                {
                    ProcedureBegin(cnn);
                    trans = cnn.BeginTransaction("GetToDataTrans");
                    Command.Transaction = trans;

                    daData = new SqlDataAdapter(Command);
                    daData.Fill(dsData);
                    Command.Parameters.Clear();

                    trans.Commit();
                }

                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    throw;
                }

            }

            return dsData;
        }



        /// <summary>
        /// The order matters. ConnectionOpenEnd reads ServerVersion, which needs an open
        /// connection, and the execute timer starts before the command is given the connection and
        /// run.
        /// </summary>
        private void ProcedureBegin(SqlConnection cnn)
        {
            Trace.ConnectionOpenBegin(cnn);
            cnn.Open();
            Trace.ConnectionOpenEnd(cnn);
            Trace.ProcedureExecuteBegin();
            Command.Connection = cnn;
        }

        /// <summary>
        /// Each element is a two-item array holding the parameter name and its value.
        /// </summary>
        public object[] GetParameters()
        {
            object[] parameters = new object[Command.Parameters.Count];
            for (int i = 0; i < Command.Parameters.Count; i++) parameters[i] = new Object[2] { Command.Parameters[i].ParameterName, Command.Parameters[i].Value };
            return parameters;
        }

        /// <summary>
        /// Joins the GetColumnsToXml2 output of every result set with no root element and no
        /// parameters, so the text may hold several top-level elements. Trace.ProcedureFetchBegin
        /// is not called.
        /// </summary>
        public string GetColsXml()
        {
            if (mCustomResponseText != null) return mCustomResponseText;

            StringBuilder sbXml = new StringBuilder();
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                ProcedureBegin(cnn);
                using (SqlDataReader dr = Command.ExecuteReader())
                {  
               
                        do
                        {
                            sbXml.Append(GetColumnsToXml2(dr));
                        } while (dr.NextResult());

                }
                Trace.ProcedureEnd();
            }

            return sbXml.ToString();
        }

        /// <summary>
        /// Debe usarse este método para respuesta de tipo:
        /// a) Resultset con filas 
        /// b) Fila de cabecera almacenada en nombre de columna: 
        /// 
        /// ó fila+dataset de forma:
        /// 
        /// SELECT CAST(<cabecera> AS xml) AS 'xml_node'
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
            
            StringBuilder sbXml = new StringBuilder();
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            using (SqlConnection cnn = new SqlConnection(Database.ConnectionString))
            {
                SqlTransaction trans = null;
                ProcedureBegin(cnn);
                // The transaction is begun before ExecuteReader, so every read runs inside it.
                // Errors from opening the connection or from ExecuteReader happen outside the try
                // block and reach the caller.
                trans = cnn.BeginTransaction("GetXmlDocument");
                Command.Transaction = trans;
                using (SqlDataReader dr = Command.ExecuteReader())
                {


                    try
                    {
                        Trace.ProcedureFetchBegin();

                        // The same two result shapes as in GetXml; the ds_lines path adds no
                        // status element.
                        if (dr.GetName(0) == DEFAULT_XML_COL_NAME)
                        {
                            GetXmlColumn(dr, sbXml);
                            sbXml = sbXml.Replace("&", "&amp;");
                        }
                        else
                        {
                            sbXml.Append("<" + XML_NODE_ROOT + ">");
                            Trace.ProcedureAddRow(new object[] { "<" + XML_NODE_ROOT + ">" }, new object[] { "xml" });
                            if (!string.IsNullOrEmpty(XmlForParameters)) sbXml.Append(XmlForParameters);
                            Trace.ProcedureAddRow(new object[] { XmlForParameters }, new object[] { "xml" });
                            do
                            {
                                sbXml.Append(GetColumnsToXmlDocument(dr));
                            } while (dr.NextResult());

                            // A status block follows the result sets, with code SUCESS and an
                            // empty message.
                            sbXml.Append("<" + XML_NODE_CODERROR + ">");
                            sbXml.Append("<code>" + "SUCESS" + "</code>");
                            sbXml.Append("<message></message>");
                            sbXml.Append("</" + XML_NODE_CODERROR + ">");

                            sbXml.Append("</" + XML_NODE_ROOT + ">");
                            Trace.ProcedureAddRow(new object[] { "</" + XML_NODE_ROOT + ">" }, new object[] { "xml" });

                            
                        }
                          // The reader is closed first, because SqlClient cannot commit while a
                          // reader is still open on the connection.
                          dr.Close();
                          trans.Commit();
                    }

                    catch (Exception ex)
                    {
                        // Whatever was written before the failure is dropped, so the document holds
                        // only the root and the status.
                        sbXml.Clear();
                        // An error while reading produces a document with code FAILD and the
                        // escaped exception message instead of an exception, and the transaction
                        // is rolled back.
                        sbXml.Append("<" + XML_NODE_ROOT + ">");
                        sbXml.Append("<" + XML_NODE_CODERROR + ">");
                        sbXml.Append("<code>" + "FAILD" + "</code>");
                        sbXml.Append("<message>" + SecurityElement.Escape(ex.Message) + "</message>");
                        sbXml.Append("</" + XML_NODE_CODERROR + ">");
                        sbXml.Append("</" + XML_NODE_ROOT + ">");
                        dr.Close();
                        trans.Rollback();
                        
                    }


                    
                }

                Trace.ProcedureEnd();
            }
            // LoadXml throws if the built text is not well-formed, for example ds_lines text
            // without a single root element.
            xmlDoc.LoadXml(sbXml.ToString());
            return xmlDoc;
        }

        /// <summary>
        /// Works like GetColumnsToXml but writes each row through FlushRowToXmlDocument.
        /// </summary>
        private string GetColumnsToXmlDocument(SqlDataReader dr)
        {
            SqlRowParser parser = new SqlRowParser(dr, false);
            StringBuilder sbXml = new StringBuilder();
            int RowsCount = 0;
            while (dr.Read())
            {
                parser.LoadRow(dr);
                RowsCount++;
                if (RowsCount == 1) parser.InitXmlTarget(sbXml);
                parser.FlushRowToXmlDocument();
            }
            parser.CloseXmlTarget(sbXml);

            Trace.ProcedureAddRow(new object[] { sbXml }, new object[] { "xml" });
            return sbXml.ToString();
        }

    }
}
