/*
 * Fetches quotes from the remote order service and copies each result into a Quote object, passing
 * the current session ID on every request. GetQuote updates the quote at once; GetQuoteAsync sends
 * the quote as user state, and one shared completion handler updates it and raises
 * GetQuoteCompleted. The security type of a found quote is inferred from the shape of its symbol.
 */
using System;
using SyreLor.OrderEntry.com.garneto.zenvaren.order;

namespace SyreLor.OrderEntry.GarneTo
{
    public class OXQuoteService : QuoteService
    {
        private OXService oxService;
        private OXSessionService oxSessionService;
        private OXServiceOrder oxServiceOrder;
        private GetGenericQuoteCompletedEventHandler getQuoteCompletedEventHandler;

        public OXQuoteService(OXService service)
        {
            oxService = service;
            oxSessionService = service.SessionService;
            oxServiceOrder = service.ServiceOrder;
        }

        public override bool GetQuote(Quote quote)
        {
            utGenericQuoteData data = oxServiceOrder.GetGenericQuote(oxSessionService.Session.SessionID, quote.Symbol, String.Empty, String.Empty);
            UpdateQuote(quote, data);
            // True only when a result came back with no error text; a null result leaves the quote
            // untouched and reports false.
            return ((data != null) && (data.sError == null));
        }

        public override void GetQuoteAsync(Quote quote)
        {
            // The handler is attached once and kept, so repeated requests add no duplicate
            // subscriptions that would complete a quote several times.
            if (getQuoteCompletedEventHandler == null)
            {
                getQuoteCompletedEventHandler = new GetGenericQuoteCompletedEventHandler(GetGenericQuoteCompleted);
                oxServiceOrder.GetGenericQuoteCompleted += getQuoteCompletedEventHandler;
            }

            oxServiceOrder.GetGenericQuoteAsync(
                oxSessionService.Session.SessionID, quote.Symbol, 
                String.Empty, String.Empty, quote);
        }

        public void GetQuoteAsync(string symbol)
        {
            if (getQuoteCompletedEventHandler == null)
            {
                getQuoteCompletedEventHandler = new GetGenericQuoteCompletedEventHandler(GetGenericQuoteCompleted);
                oxServiceOrder.GetGenericQuoteCompleted += getQuoteCompletedEventHandler;
            }

            // This overload passes a UserState rather than a Quote, so the completion handler
            // updates nothing for it and raises no GetQuoteCompleted.
            oxServiceOrder.GetGenericQuoteAsync(
                oxSessionService.Session.SessionID, symbol,
                String.Empty, String.Empty, new UserState());
        }

        protected void GetGenericQuoteCompleted(Object sender, GetGenericQuoteCompletedEventArgs e)
        {
            // check if event called from Async call; a failed call completes with the quote as it
            // was, so its request is not left pending
            if (e.UserState is Quote)
            {
                Quote quote = (Quote)e.UserState;
                if (e.Error == null)
                {
                    UpdateQuote(quote, e.Result);
                }

                OnGetQuoteCompleted(new QuoteEventArgs(quote));
            }
        }

        private void UpdateQuote(Quote quote, utGenericQuoteData data)
        {
            if (quote == null || data == null)
            {
                return;
            }

            // A null error text marks success; otherwise the quote is marked NotFound with that
            // text and its price fields keep their old values.
            if (data.sError == null)
            {
                quote.SetStatus(QuoteStatus.Found, null);
                quote.SetSymbol(data.Symbol, data.SymbolDescr, GetSecurityType(data.Symbol));
                quote.SetLast(data.LastSale, data.LastSaleSize, data.LastSaleTime, data.Volume);
                quote.SetBid(data.Bid, data.BidSize, data.BidTime, data.BidVolume);
                quote.SetAsk(data.Ask, data.AskSize, data.AskTime, data.AskVolume);
                quote.SetOpen(data.OpenPrice, data.OpenSize);
                quote.SetHigh(data.DayHigh, data.DayHighSize);
                quote.SetLow(data.DayLow, data.DayLowSize);
                quote.SetClose(data.ClosePrice, data.CloseSize);
                quote.SetOpenInterest(data.OpenInterest);
            }
            else
            {
                quote.SetStatus(QuoteStatus.NotFound, data.sError);
            }

            // Runs after both outcomes, so listeners see either the new prices or the NotFound
            // status.
            quote.Update();
        }

        /// <summary>
        /// Characters accepted as future month codes; the match is case-sensitive.
        /// </summary>
        static string MonthCodes = "FGHJKMNQUVXZ";

        private SecurityType GetSecurityType(string symbol)
        {
            SecurityType type = SecurityType.None;
            if (symbol != null && symbol.Length > 0)
            {
                int last = symbol.Length - 1;
                // Options are tested first: a leading dot, at least five characters, then a letter
                // other than Y or Z in either case before a final letter; ".ABCDE" has last index
                // 5, and 'D' and 'E' match.
                if (last > 3 && symbol[0] == '.' && IsOptionMonthCode(symbol[last - 1]) && Char.IsLetter(symbol[last]))
                {
                    type = SecurityType.Option;
                }
                else if (last > 3 && IsFutureMonthCode(symbol[last - 2]) && Char.IsDigit(symbol[last - 1]) && Char.IsDigit(symbol[last]))
                {
                    // Futures need at least five characters ending in a MonthCodes character and
                    // two digits: "ESH25" has last index 4 with 'H', '2', '5', but the
                    // four-character "ESH5" falls through to Stock.
                    type = SecurityType.Future;
                }
                else
                {
                    // Any other non-empty symbol is a stock; null or empty stays None.
                    type = SecurityType.Stock;
                }
            }
            return type;
        }

        private bool IsFutureMonthCode(char c)
        {
            for (int i = 0; i < MonthCodes.Length; i++) if (MonthCodes[i] == c)
            {
                return true;
            }
            return false;
        }

        private bool IsOptionMonthCode(char c)
        {
            c = Char.ToUpper(c);
            return Char.IsLetter(c) && c != 'Y' && c != 'Z';
        }
    }
}
