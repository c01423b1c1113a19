/*
 * Supplies a fixed greeting string from a class that holds no state.
 */
namespace Lib
{
    public class GreetingProvider
    {
        public GreetingProvider()
        {
        }
        public string Hola()
        {
            // Returns the same literal on every call.
            return "Hola desde Visual Basic .NET";
        }
    }
}
