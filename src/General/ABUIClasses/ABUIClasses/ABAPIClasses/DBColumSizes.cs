/*
 * Public constant sizes are compiled into referencing assemblies, so those need rebuilding after
 * any change.
 */
namespace FenviBex
{
    public static class DBColumSizes
    {
        public const int NAME_SIZE = 100;
        public const int MEDIUM_NAME_SIZE = 250;
        public const int EMAIL_SIZE = 250;
        public const int DESCRIPTION_SIZE = 1000;
    }
}
