<%@ WebService Language="C#" Class="ServicioWeb.Service1" %>
// Stand-in for the ServicioWeb server: the three methods that ApConsola.SerWeb.Service1 calls.
using System.Data;
using System.Web.Services;

namespace ServicioWeb
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class Service1 : WebService
    {
        // The last DataSet saved, kept while the server runs.
        static DataSet datos = new DataSet();

        [WebMethod]
        public string Hola(string nombre)
        {
            return "Hola " + nombre;
        }

        [WebMethod]
        public DataSet CargarDatos()
        {
            return datos;
        }

        [WebMethod]
        public void SalvarDatos(DataSet ds)
        {
            ds.AcceptChanges();
            datos = ds;
        }
    }
}
