/*
 * PluginDTO has no members; RGB stores three integers given to its constructor, with no range
 * check.
 */
namespace Website.Shared.Models.Database
{
    public class PluginDTO
    {
    }

    public class RGB{
        public int R { get; set; }
        public int G { get; set; }
        public int B { get; set; }

        public RGB(int RIn, int GIn, int BIn)
            {
            R = RIn;
            G = GIn;
            B = BIn;
            }
    }
}
