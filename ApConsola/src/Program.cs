/*
 * Writes a fixed greeting, the library's greeting, an Empleado serialized as XML and the reply of
 * a SOAP Hola call to the console.
 */
using System;
using System.Xml.Serialization;
using ApConsola.SerWeb;

namespace ApConsola
{

class Program
{
	[STAThread]
	static void Main(string[] args)
{

  Console.WriteLine("Hola desde Visual C#");
    
	Lib.GreetingProvider objLib=new Lib.GreetingProvider();
	
	Console.WriteLine(objLib.Hola());

  // Serialización con XMLSerializer
  XmlSerializer s=new XmlSerializer(typeof(Empleado));
  
  s.Serialize(Console.Out,new Empleado());
  Console.WriteLine();

  // Leer web service
  ApConsola.SerWeb.Service1 o=new ApConsola.SerWeb.Service1();
  
  Console.WriteLine(o.Hola("Marcelo"));
  Console.WriteLine();
  
}

}

public class Empleado
{
  public string Nombre="Pepe";
  /// <summary>
  /// Edad becomes an AGE attribute on the root element, while Nombre becomes a child element.
  /// </summary>
  [XmlAttribute("AGE")]
  public int Edad=35;
}

}
