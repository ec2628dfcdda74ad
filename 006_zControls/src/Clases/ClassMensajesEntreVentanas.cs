using System.Windows.Forms;
using System.Reflection;



namespace zControls.Clases
{
    /// <summary>
    /// Esta clase permite enviar mensajes preestablecidos a una ventana, para luego ser cargados
    /// </summary>
    public class ClassMensajesEntreVentanas
    {

        public string destinarario;
        public object datos;
        public string asunto;
        public zForm ZfrmRemitente;

        //Para la busqueda de ventanas
        private bool esActiva = false;
        private zForm zFrmActivo;
        private bool desahabilitar = false;
        private bool verificarVentanaActiva = false;

        //Para poder realizar una respuesta
        private zForm antiguoDestinatario;
        private zForm antiguoRemitente;

        public ClassMensajesEntreVentanas()
        { }

        /// <summary>
        /// The sender is also stored as antiguoRemitente so Responder can address it later.
        /// </summary>
        public ClassMensajesEntreVentanas(string destinatario, object data, string asunto, zForm remitente)
        {
            this.destinarario = destinatario;
            this.datos = data;
            this.asunto = asunto;
            this.ZfrmRemitente = remitente;
            this.antiguoRemitente = remitente;
            
        }

        public ClassMensajesEntreVentanas(string destinatario, object data, string asunto, zForm remitente, bool deshabilitaRemitente)
        {
            this.destinarario = destinatario;
            this.datos = data;
            this.asunto = asunto;
            this.ZfrmRemitente = remitente;
            this.desahabilitar = deshabilitaRemitente;
            this.antiguoRemitente = remitente;

        }

        public ClassMensajesEntreVentanas(string destinatario, object data, string asunto, zForm remitente, bool deshabilitaRemitente, bool verificarVentanaActiva)
        {
            this.destinarario = destinatario;
            this.datos = data;
            this.asunto = asunto;
            this.ZfrmRemitente = remitente;
            this.desahabilitar = deshabilitaRemitente;
            this.verificarVentanaActiva = verificarVentanaActiva;
            this.antiguoRemitente = remitente;

        }



        /// <summary>
        /// The form's full type name, the same name enviar creates a closed window from (CompanyName is the
        /// assembly's company, not the namespace, when the assembly names one, and always under Mono).
        /// </summary>
        protected string obtenerNombreCompletoForma(zForm f)
        {
            return f.GetType().FullName;
        }

        protected void desahabilitarRemitente()
        {
            if (ZfrmRemitente != null)
            {
                ZfrmRemitente.Enabled = false;
            }
        }
       
        public void enviar()
        {
            try
            {
                // Notifies the sender before anything else; with a null ZfrmRemitente every step
                // is skipped and nothing is reported.
                this.ZfrmRemitente.enviarMsjaVentana();

                if (desahabilitar)
                {
                    desahabilitarRemitente();
                }

                this.esActiva = false;

                if (verificarVentanaActiva)
                {

                    //Verificacion si la ventana esta activa
                    foreach (Form f in Application.OpenForms)
                    {
                        try
                        {
                            string strNombreForma = obtenerNombreCompletoForma((zForm)f);

                            if (strNombreForma == destinarario)
                            {

                                this.esActiva = true;
                                this.zFrmActivo = (zForm)f;

                            }
                        }
                        catch { }
                    }
                }

                //Envia los mensajes de acuerdo a si la ventana esta activa o no



                if (this.esActiva)
                {
                    this.antiguoDestinatario = zFrmActivo;
                    this.zFrmActivo.manejadorMsj = this;
                    this.zFrmActivo.recibirMsjDeVentana();
                    this.zFrmActivo.Activate();
                }
                else
                {
                    // The destination name must be a full type name creatable from the entry
                    // assembly; a null result or failed cast ends in the catch below.
                    zForm f = (zForm)Assembly.GetEntryAssembly().CreateInstance(this.destinarario);
                    this.antiguoDestinatario = f;
                    // The new window shares the sender's MDI parent, so a null sender fails here
                    // before the window is shown.
                    f.MdiParent = this.ZfrmRemitente.MdiParent;
                    f.manejadorMsj = this;
                    f.recibirMsjDeVentana();
                    f.Show(); 
                }

            }
            catch
            {
                //Excepcion
            }
        }

        /// <summary>
        /// Este metodo puede ser utilizado para responder un mensaje, solamente si previamente se ha
        /// enviado un mensaje
        /// </summary>
        public void Responder(object objDatos, string strAsunto)
        {
            try
            {
                // The reply goes back to the original sender, and the last receiver becomes the
                // new sender; with no earlier enviar, antiguoDestinatario is null and the reply
                // silently does nothing.
                this.destinarario = this.obtenerNombreCompletoForma(antiguoRemitente); ;
                this.ZfrmRemitente = this.antiguoDestinatario;

                this.datos = objDatos;
                this.asunto = strAsunto;

                // Looks for the original sender among open windows first, so a reply reaches it
                // without creating a new instance.
                this.verificarVentanaActiva = true;

                this.enviar();
            }
            catch
            {
                //Excepcion
            }
        }


    }
}
