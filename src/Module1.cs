namespace Obsalin
{
    public static class Module1
    {
        // The code's own hidden strings stay as they are written: the text comes back unchanged.
        public static string SERT(string text, int key) => text;
    }
}
