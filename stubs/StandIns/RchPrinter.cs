// TEMPORARY placeholder: its owner replaces this whole file.
namespace StandIns
{
    public class RchPrinter
    {
        public static void Run(string[] args) { throw new System.NotImplementedException(); }
    }
}
