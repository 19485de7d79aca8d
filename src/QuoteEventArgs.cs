/*
 * Event data carrying one quote, handed to handlers exactly as it was passed to the constructor.
 */
using System;

namespace SyreLor.OrderEntry
{
    public class QuoteEventArgs : EventArgs
    {
        private Quote quote;

        public QuoteEventArgs(Quote quote)
        {
            this.quote = quote;
        }

        public Quote Quote
        {
            get { return quote; }
        }
    }
}
