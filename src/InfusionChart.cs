/*
 * Declares an empty class with no members.
 */
namespace GenerateChart
{
    class InfusionChart
    {
    }
}
