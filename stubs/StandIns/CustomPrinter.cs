// TEMPORARY placeholder: its owner replaces this whole file.
namespace StandIns
{
    public class CustomPrinter
    {
        public static void Run(string[] args) { throw new System.NotImplementedException(); }
    }
}
