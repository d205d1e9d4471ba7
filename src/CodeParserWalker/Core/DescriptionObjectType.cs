/*
 * Kinds of description object, numbered explicitly, with Undefined as zero.
 */
namespace Torvonix.CodeParserWalker.Core
{
    public enum DescriptionObjectType
    {
        Undefined = 0,
        Text = 1,
        CodeRef = 2,
        SeeRef = 3,
        ParaRef = 4,
    }
}
