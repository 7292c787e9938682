/*
 * Holds a machine table's column count as one public int field.
 */
namespace MelriRia
{
    public class MachineTableDimensions
    {
        public int numOfColumns;
    }
}
