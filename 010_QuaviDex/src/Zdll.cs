using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using System.Reflection;
using System.Security.Cryptography;

namespace QuaviDex
{
    public class Zdll
    {
        [Microsoft.SqlServer.Server.SqlProcedure]
        public static void EjecutaFuncionDLL(string NameDll, string NameMethodProperty
                                            , int nParametrs, ref string ZenrilinVar1, ref string ZenrilinVar2, ref string ZenrilinVar3
                                            , ref string ZenrilinVar4, ref string ZenrilinVar5, ref string ZenrilinVar6, ref string ZenrilinVar7
                                            , ref string ZenrilinVar8, ref string ZenrilinVar9, ref string ZenrilinVar10, ref string ZenrilinVar11
                                            , ref string ZenrilinVar12, ref string ZenrilinVar13, ref string ZenrilinVar14, ref string ZenrilinVar22
                                            , ref string ZenrilinVar23)
        {

            var Valor = "";
            object oObj = null;
            object[] var_param = new object[nParametrs];
            DataTable Zresult = new DataTable();
            Zresult.Columns.Add(); Zresult.Columns[0].ColumnName = "BARCODE";
            if (nParametrs >= 1) { var_param[0] = ZenrilinVar1; }
            if (nParametrs >= 2) { var_param[1] = ZenrilinVar2; }
            if (nParametrs >= 3) { var_param[2] = ZenrilinVar3; }
            if (nParametrs >= 4) { var_param[3] = ZenrilinVar4; }
            if (nParametrs >= 5) { var_param[4] = ZenrilinVar5; }
            if (nParametrs >= 6) { var_param[5] = ZenrilinVar6; }
            if (nParametrs >= 7) { var_param[6] = ZenrilinVar7; }
            if (nParametrs >= 8) { var_param[7] = ZenrilinVar8; }
            if (nParametrs >= 9) { var_param[8] = ZenrilinVar9; }
            if (nParametrs >= 10) { var_param[9] = ZenrilinVar10; }
            if (nParametrs >= 11) { var_param[10] = ZenrilinVar11; }
            if (nParametrs >= 12) { var_param[11] = ZenrilinVar12; }
            if (nParametrs >= 13) { var_param[12] = ZenrilinVar13; }
            if (nParametrs >= 14) { var_param[13] = ZenrilinVar14; }
            if (nParametrs >= 15) { var_param[14] = ZenrilinVar22; }
            if (nParametrs >= 16) { var_param[15] = ZenrilinVar23; }
           
            try
            {
                oObj = System.Activator.CreateInstance(Type.GetTypeFromProgID(NameDll));
                SqlContext.Pipe.Send(NameMethodProperty);
                Valor = oObj.GetType().InvokeMember(NameMethodProperty
                                          , System.Reflection.BindingFlags.Default | System.Reflection.BindingFlags.InvokeMethod
                                          , null, oObj, var_param).ToString();
                
                Zresult.Rows.Add(Valor);
                SendResult(Zresult);

            }
            catch (Exception e)
            {
                Zresult.Rows.Clear();
                Zresult.Rows.Add("Error(Z)... " + e.Message);
                SendResult(Zresult);
            }
        }

        #region "Publics Functions"
        //Envia La Respuesta De Los procedimientos Almacenados
        private static void SendResult(DataTable ZResult)
        {


            using (SqlConnection conn = new SqlConnection("context connection=true"))
            {
                conn.Open();

                PublicFuntions.SendDataTableOverPipe(ZResult);


                conn.Close();
            }


        }

        #endregion
    }
}
