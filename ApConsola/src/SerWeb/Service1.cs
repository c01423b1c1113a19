/*
 * Client proxy for a SOAP web service with three operations, Hola, CargarDatos and SalvarDatos,
 * each offered as a blocking call and as a Begin/End pair. Each method passes the operation name
 * and its arguments as an object array to the base class's Invoke or BeginInvoke, which exchanges
 * the SOAP messages over HTTP with Url. An End call needs the IAsyncResult returned by the
 * matching Begin call.
 */
namespace ApConsola.SerWeb {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol {

        public Service1() {
            // Default endpoint; callers can set Url to another server before calling any
            // operation.
            this.Url = "http://localhost/ServicioWeb/Service1.asmx";
        }

        /// <summary>
        /// Wrapped literal style puts nombre inside a Hola element in the tempuri.org namespace;
        /// the first string is sent as the SOAPAction.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Hola", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Hola(string nombre) {
            object[] results = this.Invoke("Hola", new object[] { nombre });
            // The single return value arrives as the first array element; the cast throws if it is
            // not a string.
            return ((string)(results[0]));
        }

        public IAsyncResult BeginHola(string nombre, AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Hola", new object[] { nombre }, callback, asyncState);
        }

        public string EndHola(IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/CargarDatos", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet CargarDatos() {
            object[] results = this.Invoke("CargarDatos", new object[0]);
            return ((DataSet)(results[0]));
        }

        public IAsyncResult BeginCargarDatos(AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CargarDatos", new object[0], callback, asyncState);
        }

        public DataSet EndCargarDatos(IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DataSet)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SalvarDatos", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void SalvarDatos(DataSet ds) {
            // No result is read; a SOAP fault from the server surfaces as an exception thrown by
            // Invoke.
            this.Invoke("SalvarDatos", new object[] { ds });
        }

        public IAsyncResult BeginSalvarDatos(DataSet ds, AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SalvarDatos", new object[] { ds }, callback, asyncState);
        }

        public void EndSalvarDatos(IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
