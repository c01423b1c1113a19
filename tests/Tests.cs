/*
 * Tests run the console program's entry point and capture its output, then call the Service1
 * client against a running service, both directly and through the Begin/End pairs. The DataSet
 * test saves rows, loads them back, edits them, saves again and checks the result. The last test
 * points the client at an address with no service and expects the call to fail.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using ApConsola;
using ApConsola.SerWeb;
using Xunit;

// These tests need the ServicioWeb stand-in running (stubs/start).
public class ProgramTests
{
    [Fact]
    public void MainPrintsGreetingsEmpleadoAndServiceAnswer()
    {
        var salida = new StringWriter();
        var anterior = Console.Out;
        Console.SetOut(salida);
        // Main is invoked by reflection with empty arguments. The finally block restores
        // Console.Out even if Main throws.
        try { typeof(Empleado).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }); }
        finally { Console.SetOut(anterior); }
        string texto = salida.ToString();
        Assert.Contains("Hola desde Visual Basic .NET", texto);
        Assert.Contains("AGE=\"35\"", texto);
        Assert.Contains("<Nombre>Pepe</Nombre>", texto);
        Assert.Contains("Hola Marcelo", texto);
    }
}

public class Service1Tests
{
    [Fact]
    public void HolaBeginEnd()
    {
        var o = new Service1();
        Assert.Equal("Hola Marcelo", o.EndHola(o.BeginHola("Marcelo", null, null)));
    }

    [Fact]
    public void SalvarDatosKeepsChangedRows()
    {
        var o = new Service1();
        var ds = new DataSet("Datos");
        var t = ds.Tables.Add("Empleados");
        t.Columns.Add("Nombre");
        t.Columns.Add("Edad", typeof(int));
        t.Rows.Add("Pepe", 35);
        t.Rows.Add("Ana", 28);
        t.Rows.Add("Luis", 41);
        o.SalvarDatos(ds);

        var cargado = o.CargarDatos();
        var filas = cargado.Tables["Empleados"].Rows;
        Assert.Equal(3, filas.Count);
        // The second row (Ana) is marked deleted and the third (Luis) is modified, so the final
        // table should hold Pepe:35 and Luis:42, in that order.
        filas[1].Delete();
        filas[2]["Edad"] = 42;
        o.EndSalvarDatos(o.BeginSalvarDatos(cargado, null, null));

        var final = o.EndCargarDatos(o.BeginCargarDatos(null, null)).Tables["Empleados"];
        Assert.Equal(new[] { "Pepe:35", "Luis:42" },
            final.Rows.Cast<DataRow>().Select(r => r["Nombre"] + ":" + r["Edad"]));
    }

    [Fact]
    public void HolaWithoutServerThrowsWebException()
    {
        // Port 9 on loopback is used here because the test expects nothing to be listening there.
        var o = new Service1 { Url = "http://127.0.0.1:9/ServicioWeb/Service1.asmx" };
        Assert.Throws<WebException>(() => o.Hola("Marcelo"));
    }
}
