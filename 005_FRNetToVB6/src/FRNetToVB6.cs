using System;
using System.IO;
using FastReport;
using FastReport.Data;
using FastReport.Export;
using FastReport.Export.Csv;
using FastReport.Export.Dbf;
using FastReport.Export.Email;
using FastReport.Export.Html;
using FastReport.Export.Image;
using FastReport.Export.Mht;
using FastReport.Export.OoXML;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using FastReport.Export.Text;
using FastReport.Export.Xml;
using FastReport.Utils;
using FRNetToVB6.Properties;

namespace FRNetToVB6 {
    /// <summary>
    /// Every format has an explicit number running 0 to 14 with no gaps; TODOS (15) stands for no single format. Reordering the members
    /// keeps their values, but renumbering one changes which format any stored or passed integer
    /// selects.
    /// </summary>
    public enum eTipoArchivoExportar {
        CSV_Export = 0,
        DBF_Export = 1,
        HTML_Export = 2,
        Image_Export = 3,
        Mht_Export = 4,
        ODF_Export = 5,
        ODS_Export = 6,
        ODT_Export = 7,
        Excel2007_Export = 8,
        PowerPoint2007_Export = 9,
        Word2007_Export = 10,
        Pdf_Export = 11,
        RichText_Export = 12,
        Text_Export = 13,
        Xml_Export = 14,
        TODOS = 15
    }

    /// <summary>
    /// None is zero, so an uninitialised value means no injection.
    /// </summary>
    public enum CodeInjectionType {
        None = 0,

        /// <summary>
        /// the row will be evaluated, if not evaluate each cell, if evalutates delete de whole row
        /// </summary>
        Parameters = 1,

        /// <summary>
        /// Query has no documentation of its own; its number, like the others, is fixed explicitly.
        /// </summary>
        Query = 2
    }
    
    /// <summary>
    /// This sets the application types 
    /// </summary>
    public enum ApplicationType {
        /// <summary>
        /// As the zero value, ZENRILIN is what an unset field or default(ApplicationType) yields,
        /// so it acts as the default application family.
        /// </summary>
        ZENRILIN = 0, // default
        BRIDEVIK = 1
    }

    /// <summary>
    /// Members are grouped by what the input file holds, not by number, so declaration order
    /// differs from value order: 6 and 7 sit between 3 and 4, and 8 is declared after 10. Values 0
    /// to 10 are each used exactly once; a new member needs a number outside that range to avoid
    /// two names sharing one value.
    /// </summary>
    public enum ExecutionType {

        #region archivo que contiene reporte
        #region original prog
        /// <summary>
        /// If nothing is specified on automater.prm this option is taken as default, 
        /// FRNET_0000000000_000000FILENAME.RPT 
        /// this option must receive only two parmas pPrintFile- file of Report (XML) 
        /// and pOptions - xml file of Options (search fr_icons_params_option_default.XML) for more
        /// information - it is use for parmas the options of icons
        /// </summary>
        rptFromXml = 0,

        /// <summary>
        /// This options needs arguments as the following sample:
        /// FRNET_PARAMETRO_RPTXML_[pOption1]_[pSql]_[pOption2]_[pOption3]_[pOption4]FILENAME.RPT
        /// pOption1 - Options for param  - look for fr_icons_params_option_default.XML for more information
        /// pSql - sql that will go to datasource
        /// pOption2 - Type of printing (Editor of Colors,Editor Mosaic by Line...)
        /// pOption3 - type of Connection (if you have license for another DB look for help
        /// pOption4 - Tag that uses this app - Help will show what you have to send
        ///</summary>
        rptFromParametroRptxml = 1,

        /// <summary>
        /// pOption1: format of export
        /// pFile
        /// pRptXml
        ///  </summary>
        ExportFromXmlToPDF = 2,




        /// <summary>
        /// Although declared with the report-file group, this value is 3 and comes before
        /// rptFromXmlParmasxml = 4 numerically.
        /// </summary>
        rptFromXmlParmas = 3,
        #endregion

        #region nuevo
        /// <summary>
        /// pMode
        /// pFile
        /// </summary>
        rptFromFile = 6,

        /// <summary>
        /// pMode
        /// pFile
        /// pOption1: format of export
        /// pFileOut
        /// </summary>
        ExportFromFileToPDF = 7,
        #endregion

        #endregion

        #region archivo que contiene xml parametros
        #region original prog

        /// <summary>
        /// This options needs arguments as the following sample:
        /// FRNET_PARAMETRO_XML_[pOption1]_[pSql]_[pOption2]_[pOption3]_[pOption4]PARAMS.TXT
        /// pPrintFile - File of the report generated
        /// pOptions - XML with options (fr_icons_params_option_default.XML for more information)
        /// pSql - File that cointains SQL, will be show in
        /// pOption2 - Type of printing (Editor of Colors, Ediro Mosaic by Line...)
        /// pOption3 - type of Connection (if you have license for another DB look for help
        /// pOption4 - Tag that uses this app - Help will show what you have to send
        ///  </summary>
        rptFromXmlParmasxml = 4,
        /// <summary>
        /// pOption1: format of export
        /// pSql
        /// pRptXml
        ///  </summary>
        ExportFromXmlParmasToPDF = 5,
        #endregion

        #region nuevo
        #region Teams
        /// <summary>
        /// pOption
        /// pRptFile
        /// pParmasFile
        /// </summary>
        rptFromFileParamsxml = 9,

        /// <summary>
        /// pOption1: format of export
        /// pOption
        /// pRptFile
        /// pParmasFile
        /// pFileOut
        ///  </summary>
        ExportFromFileParamsToPDF = 10,
        #endregion

        #region Bridevik
        /// <summary>
        /// pRptFile
        /// pSql
        /// pDataSourceName
        /// </summary>
        rptFromFileParams = 8,


        #endregion

        #endregion
        #endregion

    }
}
