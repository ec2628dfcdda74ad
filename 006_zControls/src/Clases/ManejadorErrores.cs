/*
 * Logs an exception through the "ZeusFW_Manejar_Errores" stored procedure, then tells the user
 * about it, choosing the reaction from the exception type and, for SQL Server errors, from its
 * State value. manejarError stores the procedure's result in ds, and enviarCorreoErrores later
 * turns that result into the body of an error email, so mail can only be sent after logging has
 * set ds. Any failure while logging, mailing or showing messages ends in a plain message box
 * instead of a new exception.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;


namespace zControls.Clases
{
    public class ManejadorErrores
    {
        /// <summary>
        /// Result of the latest logging call, replaced on each manejarError call and read by
        /// enviarCorreoErrores through datasetToString.
        /// </summary>
        public DataSet ds;
        
        public string estadoMsj = "error";
        

        /// <summary>
        /// Logging runs before any message is shown, so if the stored procedure call throws, the
        /// outer catch shows only that failure, and the original error is neither mailed nor shown
        /// through the form.
        /// </summary>
        public void manejarError(Exception ex, zForm form)
        {
            try
            {
                // The code sent is the form name plus "_error", so a form named "frmClientes" is
                // logged as "frmClientes_error".
                ds = AppDatabase.ZeusFW_Global_Method("ZeusFW_Manejar_Errores",
                        "@ds_codigo:varchar", form.Name + "_error",
                        "@ds_nombreForm:varchar", form.Name,
                        "@ds_metodoError:varchar", getMetodoError(),
                        "@ds_tipo:varchar", ex.GetType().Name,
                        "@ds_mensajeError:varchar", ex.Message,
                        "@ds_trace:varchar", ex.StackTrace
                ).GetToData();


                // The check compares the exception type's short name, so subclasses or wrapped
                // exceptions fall to the else branch.
                if (ex.GetType().Name.Equals("SqlException"))
                {
                    SqlException sql_ex = (SqlException)ex;
                    // A SqlException whose State is outside 1 to 6 is recorded and shown to the user
                    // as a plain error message.
                    switch (sql_ex.State)
                    {
                        // Mensaje informativo al usuario
                        case 1:
                            form.mostrarMensaje(ex.Message, false, "error", null);
                            break;
                        // Mensaje de finalizacion al usuario
                        case 2:
                            form.mostrarMensaje(ex.Message, false, "exito", null);
                            break;
                        // Envio correo, msg con el error y msg generalizado
                        case 3:
                            // Cases 3 and 6 send the mail first, so the email is sent before any
                            // dialog waits for the user.
                            enviarCorreoErrores();
                            MessageBox.Show(Aplicacion.obtenerTraduccion("MensajeErrorApp"), Aplicacion.obtenerTraduccion("TituloError"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            form.mostrarMensaje(ex.Message, false, "error", null);
                            break;
                        // Msg con el error
                        case 4:
                            MessageBox.Show(ex.Message, Aplicacion.obtenerTraduccion("TituloError"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        // Msg informativo lanzado por el programador
                        case 5:
                            MessageBox.Show(ex.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        // Mgs con el error y envio de correo
                        case 6:
                            enviarCorreoErrores();
                            MessageBox.Show(ex.Message, Aplicacion.obtenerTraduccion("TituloError"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MessageBox.Show(Aplicacion.obtenerTraduccion("MensajeErrorApp"), Aplicacion.obtenerTraduccion("TituloError"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                        default:
                            form.mostrarMensaje(ex.Message, false, "error", null);
                            break;
                    }
                }
                else
                {
                    form.mostrarMensaje(ex.Message, false, "error", null);
                }

            }
            catch (Exception exc)
            {

                MessageBox.Show(exc.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        private String getMetodoError() {
            // Skipping three frames drops this method, manejarError and manejarError's direct
            // caller, so the method reported is the one that called manejarError's caller.
            StackTrace stackTrace = new StackTrace(3);
        
            StackFrame stackFrame = stackTrace.GetFrame(0);
         
            MethodBase methodBase = stackFrame.GetMethod();

            return methodBase.ToString();
        }
     
        
        private String datasetToString(DataSet ds){
            // Only the first table is read, and each row becomes a block opened by "*****" in
            // which every column gives its name, its value and a closing "*****" line. A row with
            // columns Id and Msg gives "*****\nId:\n<value>\n*****\nMsg:\n<value>\n*****\n".
            DataTable table = ds.Tables[0];
            String informacionError = "";

            foreach (DataRow row in table.Rows) {
                informacionError += "*****\n";
                foreach (DataColumn column in table.Columns) {
                    informacionError += column.ColumnName + ":\n" + row[column] + "\n*****\n";
                }
            }
            

            return informacionError;
        }
        
        private void enviarCorreoErrores()
        {
            try
            {
                // Any failure while building or sending the mail, including one while reading ds,
                // is caught and shown in a box, so manejarError goes on to show its own messages.
                MailMessage mensaje = new MailMessage();
                MailAddress email = new MailAddress("error-sender@mail.example");
                MailAddress paraEmail = new MailAddress("error-inbox@mail.example");


                mensaje.From = email;
                mensaje.To.Add(paraEmail);
                mensaje.Subject = "Error en la aplicación";
                mensaje.Body = "INFORMACION DEL ERROR:\n\n" + datasetToString(this.ds);

                // The client comes from Aplicacion, and its default credentials are turned off so
                // that the credentials set next are the ones used to send.
                SmtpClient SMTP_server = Aplicacion.clienteCorreo();
                SMTP_server.UseDefaultCredentials = false;
                SMTP_server.Credentials = new System.Net.NetworkCredential("error-sender@mail.example", "<SMTP_PASSWORD>");

                SMTP_server.Send(mensaje);
            }
            catch (Exception e)
            {

                MessageBox.Show(e.Message, "Zeus Framework", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            
        }

    }
}
