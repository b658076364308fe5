/*
 * Holds shared length limits and database naming values for the Cpm entities. The constants feed
 * MaxLength attributes, which need compile-time values. DbTablePrefix and DbSchema are static
 * properties, so they can be reassigned at run time, and DbSchema starts as null.
 */
namespace Zalvotia.Ics.Cpm
{
    public static class CpmDbProperties
    {
        public const int MaxLenght_Code = 64;

        public const int MaxLength_Name = 256;

        public const int MaxLenght_Size = 256;

        public const int MaxLenght_Sling = 256;

        public const int MaxLenght_Concrete = 256;
        public const int MaxLenght_Feature = 1024;
        public const int MaxLength_Text = 1024;
        public const int MaxLenght_UniqueNo = 256;

        public static string DbTablePrefix { get; set; } = "Ics";

        public static string DbSchema { get; set; } = null;

        public const string ConnectionStringName = "Cpm";
    }
}
