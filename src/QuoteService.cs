/*
 * Base for quote sources: GetQuote fills a quote and returns success, while GetQuoteAsync reports
 * through GetQuoteCompleted, which subclasses raise via OnGetQuoteCompleted.
 */
using System;

namespace SyreLor.OrderEntry
{
    public abstract class QuoteService
    {
        public abstract bool GetQuote(Quote quote);
        public abstract void GetQuoteAsync(Quote quote);

        public event EventHandler<QuoteEventArgs> GetQuoteCompleted;

        protected virtual void OnGetQuoteCompleted(QuoteEventArgs e)
        {
            if (GetQuoteCompleted != null)
            {
                GetQuoteCompleted(this, e);
            }
        }
    }
}
