/*
 * Maps a Category value to its enum name as a key and to its integer value as an image index.
 */
namespace EyeFarm
{
    public static class CategoryExt
    {
        public static string GetKey(this SolutionExplorer.Category value)
        {
            return value.ToString();
        }

        public static int GetImageIndex(this SolutionExplorer.Category value)
        {
            return (int)value;
        }
    }
}
