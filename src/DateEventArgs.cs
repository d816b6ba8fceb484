/*
 * Event data holding a from and to Persian date pair, each set once in the constructor and exposed
 * only through getters.
 */
using System;
using Bradaren.PersianDatePicker;

namespace Bradaren.PersianSpanDatePicker
{
    public class DateEventArgs : EventArgs
    {
        private PersianDateTime pdtTo;
        private PersianDateTime pdtFrom;


        /// <summary>
        /// Both dates start as default PersianDateTime instances; no constructor or setter takes
        /// caller values.
        /// </summary>
        public DateEventArgs()
        {
            pdtTo = new PersianDateTime();
            pdtFrom = new PersianDateTime();
        }


        public PersianDateTime DateTo { get { return pdtTo; } }
        public PersianDateTime DateFrom { get { return pdtFrom; } }
        
    }
}
