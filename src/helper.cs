/*
 * Keeps one shared static integer, Name, readable and writable from anywhere.
 */
namespace SetMDIForm
{
    class helper
    {
        private static int _Name;

        public static int Name { get => _Name; set => _Name = value; }
    }
}
