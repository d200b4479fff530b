// Stand-in for Module1, which hides the program's own strings: it hands the text back as it is given.
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
