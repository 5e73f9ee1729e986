// Stand-in for the FDT frame (the host program): placeholder until the frame lands.
namespace Frame
{
    public static class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
