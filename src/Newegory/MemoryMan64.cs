using System;

namespace Bradaren.Newegory
{
    /// <summary>
    /// Memory access instance handed to PersianSpanDatePicker.AllocateMem.
    /// </summary>
    public class MemoryMan64
    {
    }
}
