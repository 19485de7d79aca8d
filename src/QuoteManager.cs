/*
 * Keeps one shared Quote per normalized symbol and fetches prices through the quote service. Async
 * requests for the same quote are merged: the first caller starts a fetch and later callers join
 * its handler list until the completion event delivers the result to all of them. A one-second
 * tick triggers, at most every three seconds, a refresh of each referenced quote not already being
 * fetched; a session start refreshes immediately.
 */
using System;
using System.Collections.Generic;
using System.Timers;


namespace SyreLor.OrderEntry {
    public class QuoteManager {
        ServiceManager serviceManager;
        SymbolManager symbolManager;
        QuoteService quoteService;

        Dictionary<String, Quote> dictionary;
        /// <summary>
        /// Quotes with a fetch in flight, each paired with the callers waiting on it; an entry's
        /// presence is what stops duplicate requests.
        /// </summary>
        Dictionary<Quote, QuoteHandler> pendingList;

        DateTime updateTime = DateTime.MinValue;
        TimeSpan updateInterval = TimeSpan.FromMilliseconds(3000);


        public QuoteManager (ServiceManager manager) {
            serviceManager = manager;
            serviceManager.SecondElapsed += new ElapsedEventHandler(serviceManager_SecondElapsed);

            symbolManager = serviceManager.SymbolManager;

            quoteService = serviceManager.QuoteService;
            quoteService.GetQuoteCompleted += new EventHandler<QuoteEventArgs>(quoteService_GetQuoteCompleted);

            serviceManager.SessionManager.SessionStarted += new SessionEventHandler(sessionManager_SessionStarted);

            dictionary = new Dictionary<String, Quote>();
            pendingList = new Dictionary<Quote, QuoteHandler>();

        }

        Quote GetQuoteCore (String text) {
            Quote quote;

            // Different texts that normalize to the same symbol share one Quote, which keeps the
            // first request's text.
            String symbol = symbolManager.GetSymbol(text);

            if (dictionary.ContainsKey(symbol)) {
                quote = dictionary[symbol];
            }
            else {
                quote = new Quote(symbol, text);
                dictionary.Add(symbol, quote);
            }

            return quote;
        }


        public Quote GetQuote (String symbol) {
            Quote quote = GetQuoteCore(symbol);

            if (quote.Status != QuoteStatus.Found) {
                quoteService.GetQuote(quote);
            }

            return quote;
        }

        public void GetQuoteAsync (String symbol, EventHandler<QuoteEventArgs> handler) {
            if (symbol == null || handler == null) {
                throw new ArgumentNullException();
            }

            Quote quote = GetQuoteCore(symbol);

            // A cached result is delivered synchronously on the caller's thread and nothing is
            // queued.
            if (quote.Status == QuoteStatus.Found) {
                handler(this, new QuoteEventArgs(quote));
                return;
            }

            QuoteHandler quoteHandler;

            if (pendingList.ContainsKey(quote)) {
                quoteHandler = pendingList[quote];
                quoteHandler.GetQuoteCompleted += handler;
            }
            else {
                quoteHandler = new QuoteHandler(quote);
                quoteHandler.GetQuoteCompleted += handler;
                pendingList.Add(quote, quoteHandler);

                // Only the first caller for a quote starts a request; later callers just add their
                // handler above.
                quoteService.GetQuoteAsync(quote);
            }
        }


        void quoteService_GetQuoteCompleted (Object sender, QuoteEventArgs e) {
            Quote quote = e.Quote;

            if (pendingList.ContainsKey(quote)) {
                QuoteHandler quoteHandler = pendingList[quote];
                // The entry is removed before handlers run, so a handler that asks for the same
                // quote again starts a new fetch instead of joining the finished one. Completions
                // for quotes not pending are ignored.
                pendingList.Remove(quote);
                quoteHandler.OnGetQuoteCompleted(e);
            }
        }


        void serviceManager_SecondElapsed (Object sender, ElapsedEventArgs e) {
            // updateTime starts at MinValue, so the first tick refreshes; after that, with ticks a
            // second apart, a refresh happens about every third tick.
            if (updateTime + updateInterval <= e.SignalTime) {
                updateTime = e.SignalTime;
                UpdateQuotes();
            }
        }

        void UpdateQuotes () {
            int i = 0;

            int length = dictionary.Count;
            Quote[] quotes = new Quote[length];
            // Works on a snapshot array, so quotes added to the cache during the loop are not
            // visited.
            dictionary.Values.CopyTo(quotes, 0);

            for (i = 0; i < length; i++) {
                Quote quote = quotes[i];
                // Refresh handlers have no subscribers; their completion only clears the pending
                // entry so the next refresh can request again.
                if (quote.IsReferenced && !pendingList.ContainsKey(quote)) {
                    QuoteHandler quoteHandler = new QuoteHandler(quote);
                    pendingList.Add(quote, quoteHandler);
                    quoteService.GetQuoteAsync(quote);
                }
            }
        }

        void sessionManager_SessionStarted (Object sender, SessionEventArgs e) {
            updateTime = DateTime.Now;
            UpdateQuotes();
        }


        class QuoteHandler {
            Quote quote;
            event EventHandler<QuoteEventArgs> eventHandlerList;

            public QuoteHandler (Quote quote) {
                this.quote = quote;
            }

            public Quote Quote {
                get { return quote; }
            }

            public event EventHandler<QuoteEventArgs> GetQuoteCompleted {
                add { lock(this) { eventHandlerList += value; } }
                remove { lock(this) { eventHandlerList -= value; } }
            }

            public void OnGetQuoteCompleted (QuoteEventArgs e) {
                if (eventHandlerList != null) {
                    eventHandlerList(this, e);
                }
            }
        }
    }
}
