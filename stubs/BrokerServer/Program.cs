// Stand-in for the broker's SOAP web services (account, order and advancedorder .asmx), which
// cannot be had here. It answers only the operations the order-entry client calls, over SOAP 1.1
// document/literal, on 127.0.0.1, from the accounts and quotes in accounts.xml and quotes.xml,
// and keeps sessions and placed orders in memory.
//
//   mono BrokerServer.exe [port]        (default port 8731)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace BrokerServer
{
    class Quote
    {
        public string Symbol, Type, Description;
        public double Last, Bid, Ask, Open, High, Low, Close;
        public long LastSize, BidSize, AskSize, Volume, OpenInterest;
    }

    class Position
    {
        public int ID;
        public string Symbol;
        public double Quantity, CostBasis;
        public DateTime InsertDate;
    }

    class Order
    {
        public int ID, SpreadID;
        public string Symbol, Action, Type, Tif, Route, Status, SecurityType;
        public double Quantity, Limit, Stop, CumQty, ExecPrice;
        public bool AllOrNone;
        public DateTime InsertDate;
    }

    class Account
    {
        public string User, Password, FirstName, LastName, Number, Type;
        public int ID;
        public bool DayTrader;
        public double Cash, BuyingPower, MarginBalance;
        public List<Position> Positions = new List<Position>();
        public List<Order> Orders = new List<Order>();
    }

    /// <summary>A refusal, answered in the reply's error or message field.</summary>
    class RefusedException : Exception
    {
        public RefusedException(string message) : base(message) { }
    }

    class Broker
    {
        public const string Ns = "http://zenvaren.garneto.com";
        const string InvalidSession = "Invalid Session";

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Dictionary<string, string[]> Actions = new Dictionary<string, string[]>
        {
            { "STOCK", new[] { "BUY", "SELL", "SHRT", "BTOC" } },
            { "OPTION", new[] { "BTO", "STO", "BTC", "STC" } },
            { "FUTURES", new[] { "BUY", "SELL" } },
        };
        static readonly string[] Durations = { "DAY", "GTC", "EXT" };
        static readonly string[] OrderTypes = { "MARKET", "LIMIT", "STOP", "STOP_LIMIT", "MKT_CLOSE", "BFL", "EVEN", "DEBIT", "CREDIT" };
        static readonly string[] Triggers = { "std", "bid", "ask", "last" };
        static readonly string[] Strategies = { "SPREAD", "COMBO", "STRADDLE", "BUTTERFLY", "CONDOR", "COVERED_CALL", "PROTECTIVE_PUT", "COLLAR" };

        readonly Dictionary<string, Quote> quotes = new Dictionary<string, Quote>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly Dictionary<string, Account> sessions = new Dictionary<string, Account>();
        int nextOrderID = 10001;

        public Broker(string folder)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(folder, "quotes.xml"));
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("quote"))
            {
                Quote q = new Quote();
                q.Symbol = e.GetAttribute("symbol");
                q.Type = e.GetAttribute("type");
                q.Description = e.GetAttribute("description");
                q.Last = Num(e, "last"); q.Bid = Num(e, "bid"); q.Ask = Num(e, "ask");
                q.Open = Num(e, "open"); q.High = Num(e, "high"); q.Low = Num(e, "low"); q.Close = Num(e, "close");
                q.LastSize = (long)Num(e, "lastSize"); q.BidSize = (long)Num(e, "bidSize"); q.AskSize = (long)Num(e, "askSize");
                q.Volume = (long)Num(e, "volume"); q.OpenInterest = (long)Num(e, "openInterest");
                quotes[q.Symbol] = q;
            }
            doc = new XmlDocument();
            doc.Load(Path.Combine(folder, "accounts.xml"));
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("account"))
            {
                Account a = new Account();
                a.User = e.GetAttribute("user");
                a.Password = e.GetAttribute("password");
                a.FirstName = e.GetAttribute("firstName");
                a.LastName = e.GetAttribute("lastName");
                a.Number = e.GetAttribute("number");
                a.ID = (int)Num(e, "id");
                a.Type = e.GetAttribute("type");
                a.DayTrader = e.GetAttribute("dayTrader") == "true";
                a.Cash = Num(e, "cash"); a.BuyingPower = Num(e, "buyingPower"); a.MarginBalance = Num(e, "marginBalance");
                foreach (XmlElement p in e.GetElementsByTagName("position"))
                {
                    a.Positions.Add(new Position
                    {
                        ID = (int)Num(p, "id"), Symbol = p.GetAttribute("symbol"),
                        Quantity = Num(p, "quantity"), CostBasis = Num(p, "costBasis"),
                        InsertDate = DateTime.Today.AddDays(-Num(p, "daysAgo")).AddHours(10)
                    });
                }
                foreach (XmlElement o in e.GetElementsByTagName("order"))
                {
                    a.Orders.Add(new Order
                    {
                        ID = (int)Num(o, "id"), Symbol = o.GetAttribute("symbol"), Action = o.GetAttribute("action"),
                        Quantity = Num(o, "quantity"), Type = o.GetAttribute("type"), Limit = Num(o, "limit"),
                        Stop = Num(o, "stop"), Tif = o.GetAttribute("tif"), Route = o.GetAttribute("route"),
                        Status = o.GetAttribute("status"), CumQty = Num(o, "cumQty"), ExecPrice = Num(o, "execPrice"),
                        SecurityType = QuoteOf(o.GetAttribute("symbol")).Type,
                        InsertDate = DateTime.Today.AddDays(-Num(o, "daysAgo")).AddHours(10)
                    });
                }
                accounts[a.User] = a;
            }
        }

        static double Num(XmlElement e, string name)
        {
            string s = e.GetAttribute(name);
            return s.Length == 0 ? 0 : double.Parse(s, Inv);
        }

        Quote QuoteOf(string symbol)
        {
            Quote q;
            if (symbol == null || !quotes.TryGetValue(symbol, out q))
            {
                throw new RefusedException("Unknown symbol: " + symbol);
            }
            return q;
        }

        /// <summary>Answers one operation: writes the content of its Result element.</summary>
        public void Handle(string op, XmlElement request, XmlWriter w)
        {
            Func<string, string> s = name => Param(request, name);
            Func<string, double> d = name => double.Parse(Param(request, name) ?? "0", Inv);
            Func<string, bool> b = name => Param(request, name) == "true";

            switch (op)
            {
                case "GetXMLSession":
                    w.WriteElementString("GetXMLSessionResult", Ns, "<session/>");
                    break;
                case "GetOxSessionWithSource":
                    Login(s("sUserName"), s("sPassword"), w);
                    break;
                case "EndOxSession":
                    // Success is a null string: the result element is left out.
                    if (!sessions.Remove(s("sSessionID") ?? string.Empty))
                    {
                        w.WriteElementString("EndOxSessionResult", Ns, InvalidSession);
                    }
                    break;
                case "GetCustBalance":
                    Balance(s("sSessionID"), w);
                    break;
                case "GetCustProfile":
                    Profile(s("sSessionID"), w);
                    break;
                case "GetCustOrderStatus":
                    OrderStatus(s("sSessionID"), s("sOrderStatus"), s("sSecurityType"),
                        int.Parse(s("iDateRange") ?? "0", Inv), s("sStartDate"), s("sEndDate"), w);
                    break;
                case "GetCustPositions":
                    Positions(s("sSessionID"), w);
                    break;
                case "GetGenericQuote":
                    GenericQuote(s("sSessionID"), s("sSymbol"), w);
                    break;
                case "PlaceMultiLegOrder":
                    PlaceMultiLeg(request, w);
                    break;
                default:
                    if (!op.StartsWith("Place", StringComparison.Ordinal))
                    {
                        throw new ArgumentException("Unknown operation " + op);
                    }
                    PlaceSingle(op, s, d, b, w);
                    break;
            }
        }

        static string Param(XmlElement request, string name)
        {
            XmlElement e = request[name, Ns];
            return e == null ? null : e.InnerText;
        }

        Account SessionAccount(string sessionID)
        {
            Account a;
            return sessionID != null && sessions.TryGetValue(sessionID, out a) ? a : null;
        }

        void Login(string user, string password, XmlWriter w)
        {
            Account a;
            w.WriteStartElement("GetOxSessionWithSourceResult", Ns);
            if (user != null && accounts.TryGetValue(user, out a) && a.Password == password)
            {
                string id = Guid.NewGuid().ToString("N");
                sessions[id] = a;
                w.WriteElementString("SessionID", Ns, id);
                w.WriteElementString("AccountNum", Ns, a.Number);
                w.WriteElementString("AccountID", Ns, a.ID.ToString(Inv));
                w.WriteElementString("FirstName", Ns, a.FirstName);
                w.WriteElementString("LastName", Ns, a.LastName);
            }
            else
            {
                w.WriteElementString("AccountID", Ns, "0");
                w.WriteElementString("ErrorMsg", Ns, "Invalid Login");
            }
            w.WriteEndElement();
        }

        static void Field(XmlWriter w, string name, object value)
        {
            if (value == null)
            {
                return;
            }
            string text;
            if (value is DateTime) text = XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Unspecified);
            else if (value is bool) text = (bool)value ? "true" : "false";
            else text = Convert.ToString(value, Inv);
            w.WriteElementString(name, Ns, text);
        }

        void Balance(string sessionID, XmlWriter w)
        {
            Account a = SessionAccount(sessionID);
            w.WriteStartElement("GetCustBalanceResult", Ns);
            if (a == null)
            {
                Field(w, "Message", InvalidSession);
            }
            else
            {
                double marketValue = 0;
                foreach (Position p in a.Positions)
                {
                    Quote q = QuoteOf(p.Symbol);
                    marketValue += p.Quantity * q.Last * (q.Type == "OPTION" ? 100 : 1);
                }
                Field(w, "AccountValue", Math.Round(a.Cash + marketValue, 2));
                Field(w, "CashBalance", a.Cash);
                Field(w, "MarketValue", Math.Round(marketValue, 2));
                Field(w, "BuyingPower", a.BuyingPower);
                Field(w, "MarginBalance", a.MarginBalance);
            }
            w.WriteEndElement();
        }

        void Profile(string sessionID, XmlWriter w)
        {
            Account a = SessionAccount(sessionID);
            w.WriteStartElement("GetCustProfileResult", Ns);
            if (a == null)
            {
                Field(w, "DayTrader", false);
                Field(w, "ErrorMsg", InvalidSession);
            }
            else
            {
                Field(w, "AccountType", a.Type);
                Field(w, "DayTrader", a.DayTrader);
            }
            w.WriteEndElement();
        }

        /// <summary>The half-open date window [start, end) of a date-range code.</summary>
        static void DateWindow(int code, string startText, string endText, out DateTime start, out DateTime end)
        {
            DateTime today = DateTime.Today;
            end = today.AddDays(1);
            switch (code)
            {
                // 0 is what the client sends for its All range (OXConvert writes ranges it has no
                // code for as 0), so it sets no date limit.
                case 0: start = DateTime.MinValue; end = DateTime.MaxValue; break;
                case 7: start = today; break; // today
                case 1: start = today.AddDays(-7); break; // week
                case 2: start = today.AddMonths(-1); break; // month
                case 3: start = today.AddMonths(-3); break;
                case 4: start = today.AddMonths(-6); break;
                case 5: start = today.AddYears(-1); break; // year
                case 8: start = new DateTime(today.Year, today.Month, 1); break; // this month
                case 9: start = today.AddDays(-(((int)today.DayOfWeek + 6) % 7)); break; // this week, from Monday
                case 10: end = today; start = today.AddDays(-1); break; // yesterday
                case 13: start = new DateTime(today.Year, 1, 1); break; // year to date
                case 14: start = new DateTime(today.Year, 1, 1); end = start.AddYears(1); break; // calendar year
                case 6: // custom
                    start = startText == null ? DateTime.MinValue : DateTime.Parse(startText, Inv);
                    end = endText == null ? DateTime.MaxValue : DateTime.Parse(endText, Inv);
                    break;
                default: throw new RefusedException("Unknown date range: " + code);
            }
        }

        static bool StatusMatches(string filter, string status)
        {
            switch (filter)
            {
                case "ALL": return true;
                case "ALLBUTCANCELLED": return status != "CANCELLED";
                case "OPEN": case "FILLED": case "CANCELLED": return status == filter;
                default: throw new RefusedException("Unknown order status: " + filter);
            }
        }

        void OrderStatus(string sessionID, string status, string securityType, int dateRange, string startDate, string endDate, XmlWriter w)
        {
            Account a = SessionAccount(sessionID);
            w.WriteStartElement("GetCustOrderStatusResult", Ns);
            if (a == null)
            {
                WriteMessageRow(w, "CServOrder", InvalidSession);
            }
            else
            {
                DateTime start, end;
                DateWindow(dateRange, startDate, endDate, out start, out end);
                foreach (Order o in a.Orders)
                {
                    if (StatusMatches(status, o.Status) &&
                        (securityType == "ALL" || securityType == o.SecurityType) &&
                        o.InsertDate >= start && o.InsertDate < end)
                    {
                        WriteOrder(w, a, o);
                    }
                }
            }
            w.WriteEndElement();
        }

        static void WriteMessageRow(XmlWriter w, string element, string message)
        {
            w.WriteStartElement(element, Ns);
            Field(w, "Message", message);
            w.WriteEndElement();
        }

        void WriteOrder(XmlWriter w, Account a, Order o)
        {
            Quote q = QuoteOf(o.Symbol);
            w.WriteStartElement("CServOrder", Ns);
            Field(w, "OrderID", o.ID);
            Field(w, "SpreadID", o.SpreadID);
            Field(w, "AccountID", a.ID);
            Field(w, "Symbol", o.Symbol);
            Field(w, "SymbolDescr", q.Description);
            Field(w, "Quantity", (decimal)o.Quantity);
            Field(w, "optionmultiplier", q.Type == "OPTION" ? 100 : 1);
            Field(w, "InsertDate", o.InsertDate);
            Field(w, "ExpYear", 0);
            Field(w, "AccntNum", a.Number);
            Field(w, "FullName", a.FirstName + " " + a.LastName);
            Field(w, "OrderStatus", o.Status);
            Field(w, "ExecPrice", (decimal)o.ExecPrice);
            Field(w, "CumQty", (decimal)o.CumQty);
            Field(w, "Action", o.Action);
            Field(w, "TIF", o.Tif);
            Field(w, "AON", o.AllOrNone);
            Field(w, "OrderType", o.Type);
            Field(w, "LimitPrice", (decimal)o.Limit);
            Field(w, "StopPrice", (decimal)o.Stop);
            Field(w, "Route", o.Route);
            Field(w, "SecurityType", o.SecurityType);
            w.WriteEndElement();
        }

        static int SecurityTypeCode(string type)
        {
            return type == "OPTION" ? 2 : type == "FUTURES" ? 5 : 1;
        }

        void Positions(string sessionID, XmlWriter w)
        {
            Account a = SessionAccount(sessionID);
            w.WriteStartElement("GetCustPositionsResult", Ns);
            if (a == null)
            {
                WriteMessageRow(w, "CServPosition", InvalidSession);
            }
            else
            {
                foreach (Position p in a.Positions)
                {
                    Quote q = QuoteOf(p.Symbol);
                    w.WriteStartElement("CServPosition", Ns);
                    Field(w, "SecurityType", SecurityTypeCode(q.Type));
                    Field(w, "PositionID", p.ID);
                    Field(w, "AccountID", a.ID);
                    Field(w, "Symbol", p.Symbol);
                    Field(w, "SymbolDescr", q.Description);
                    Field(w, "Quantity", (decimal)p.Quantity);
                    Field(w, "optionmultiplier", q.Type == "OPTION" ? 100 : 1);
                    Field(w, "InsertDate", p.InsertDate);
                    Field(w, "ExpYear", 0);
                    Field(w, "AccntNum", a.Number);
                    Field(w, "FullName", a.FirstName + " " + a.LastName);
                    Field(w, "CostBasis", (decimal)p.CostBasis);
                    Field(w, "Bid", q.Bid);
                    Field(w, "Ask", q.Ask);
                    Field(w, "Last", q.Last);
                    w.WriteEndElement();
                }
            }
            w.WriteEndElement();
        }

        void GenericQuote(string sessionID, string symbol, XmlWriter w)
        {
            w.WriteStartElement("GetGenericQuoteResult", Ns);
            Quote q;
            if (SessionAccount(sessionID) == null)
            {
                WriteEmptyQuote(w, InvalidSession);
            }
            else if (symbol == null || !quotes.TryGetValue(symbol, out q))
            {
                WriteEmptyQuote(w, "Symbol not found: " + symbol);
            }
            else
            {
                DateTime now = DateTime.Now;
                Field(w, "Symbol", q.Symbol);
                Field(w, "LastSale", q.Last); Field(w, "LastSaleSize", q.LastSize);
                Field(w, "OpenPrice", q.Open); Field(w, "OpenSize", 0);
                Field(w, "DayHigh", q.High); Field(w, "DayHighSize", 0);
                Field(w, "DayLow", q.Low); Field(w, "DayLowSize", 0);
                Field(w, "ClosePrice", q.Close); Field(w, "CloseSize", 0);
                Field(w, "Bid", q.Bid); Field(w, "BidSize", q.BidSize);
                Field(w, "Ask", q.Ask); Field(w, "AskSize", q.AskSize);
                Field(w, "OpenInterest", q.OpenInterest); Field(w, "Volume", q.Volume);
                Field(w, "LastSaleTime", now); Field(w, "AskTime", now); Field(w, "BidTime", now);
                Field(w, "BidVolume", 0); Field(w, "AskVolume", 0);
                Field(w, "sQuoteType", "RT");
                Field(w, "SymbolDescr", q.Description);
            }
            w.WriteEndElement();
        }

        static void WriteEmptyQuote(XmlWriter w, string error)
        {
            DateTime none = DateTime.MinValue;
            Field(w, "LastSaleTime", none); Field(w, "AskTime", none); Field(w, "BidTime", none);
            Field(w, "sError", error);
        }

        static void Require(bool condition, string message)
        {
            if (!condition)
            {
                throw new RefusedException(message);
            }
        }

        static void RequireCode(string[] codes, string code, string what)
        {
            Require(Array.IndexOf(codes, code) >= 0, "Invalid " + what + ": " + code);
        }

        /// <summary>
        /// Checks one order line and records it with status OPEN. The security type comes from the
        /// operation; a symbol of another type is refused.
        /// </summary>
        Order Record(Account a, string securityType, string symbol, string action, double quantity,
            string tif, bool allOrNone, string orderType, double limit, double stop, string route)
        {
            Quote q = QuoteOf(symbol);
            Require(q.Type == securityType, symbol + " is not a " + securityType.ToLowerInvariant() + " symbol");
            RequireCode(Actions[securityType], action, "action");
            Require(quantity > 0, "Quantity must be greater than zero");
            RequireCode(Durations, tif, "duration");
            RequireCode(OrderTypes, orderType, "order type");
            if (orderType == "LIMIT" || orderType == "STOP_LIMIT" || orderType == "DEBIT" || orderType == "CREDIT")
            {
                Require(limit > 0, "A limit price is required");
            }
            if (orderType == "STOP" || orderType == "STOP_LIMIT")
            {
                Require(stop > 0, "A stop price is required");
            }
            return new Order
            {
                ID = nextOrderID++, Symbol = q.Symbol, SecurityType = securityType, Action = action,
                Quantity = quantity, Tif = tif, AllOrNone = allOrNone, Type = orderType, Limit = limit,
                Stop = stop, Route = route, Status = "OPEN", InsertDate = DateTime.Now
            };
        }

        void PlaceSingle(string op, Func<string, string> s, Func<string, double> d, Func<string, bool> b, XmlWriter w)
        {
            WriteOrderReturn(op, w, () =>
            {
                Account a = SessionAccount(s("sSessionID"));
                Require(a != null, InvalidSession);
                string type = op.Contains("Option") ? "OPTION" : op.Contains("Futur") ? "FUTURES" : "STOCK";
                Order o;
                if (op == "PlaceExtendedHoursOrder")
                {
                    o = Record(a, type, s("sSymbol"), s("sAction"), d("dQty"), "EXT", false, "LIMIT", d("dLimitPrice"), 0, null);
                }
                else
                {
                    o = Record(a, type, s("sSymbol"), s("sAction"), d("dQty"), s("sTIF"), b("bAON"),
                        s("sOrderType"), d("dLimitPrice"), d("dStopPrice"), s("sRoute"));
                }
                if (op.StartsWith("PlaceContingent", StringComparison.Ordinal))
                {
                    QuoteOf(s("sContingentSymbol"));
                    RequireCode(new[] { "greater", "less" }, s("sContingentDirection"), "contingent direction");
                    Require(d("dContingentPrice") > 0, "A contingent price is required");
                    RequireCode(Triggers, s("sContingentTrigger"), "trigger");
                    RequireCode(Durations, s("sContingentTIF"), "contingent duration");
                }
                else if (op.StartsWith("PlaceTrailingStop", StringComparison.Ordinal))
                {
                    if (!string.IsNullOrEmpty(s("sTrailSymbol")))
                    {
                        QuoteOf(s("sTrailSymbol"));
                    }
                    RequireCode(new[] { "up", "down" }, s("sTrailDirection"), "trail direction");
                    Require(d("dTrailAmount") > 0, "A trail amount is required");
                    RequireCode(new[] { "Point", "Percent" }, s("sTrailType"), "trail type");
                    RequireCode(Triggers, s("sTrailTrigger"), "trigger");
                    RequireCode(Durations, s("sTrailTIF"), "trail duration");
                }
                a.Orders.Add(o);
                return o.ID;
            });
        }

        void PlaceMultiLeg(XmlElement request, XmlWriter w)
        {
            WriteOrderReturn("PlaceMultiLegOrder", w, () =>
            {
                Account a = SessionAccount(Param(request, "sSessionID"));
                Require(a != null, InvalidSession);
                List<string> symbols = Items(request, "sSymbol"), actions = Items(request, "sAction"), ratios = Items(request, "dQty");
                Require(symbols.Count >= 2 && symbols.Count == actions.Count && symbols.Count == ratios.Count,
                    "A multi-leg order needs two or more complete legs");
                RequireCode(Strategies, Param(request, "sStrategyType"), "strategy");
                string tif = Param(request, "sTIF"), orderType = Param(request, "sOrderType");
                double limit = double.Parse(Param(request, "dLimitPrice") ?? "0", Inv);
                List<Order> legs = new List<Order>();
                for (int i = 0; i < symbols.Count; i++)
                {
                    Order leg = Record(a, QuoteOf(symbols[i]).Type, symbols[i], actions[i],
                        double.Parse(ratios[i], Inv), tif, false, orderType, limit, 0, null);
                    leg.SpreadID = legs.Count == 0 ? leg.ID : legs[0].ID;
                    legs.Add(leg);
                }
                a.Orders.AddRange(legs);
                return legs[0].ID;
            });
        }

        static List<string> Items(XmlElement request, string name)
        {
            List<string> list = new List<string>();
            XmlElement array = request[name, Ns];
            if (array != null)
            {
                foreach (XmlNode n in array.ChildNodes)
                {
                    if (n is XmlElement) list.Add(n.InnerText);
                }
            }
            return list;
        }

        static void WriteOrderReturn(string op, XmlWriter w, Func<int> place)
        {
            w.WriteStartElement(op + "Result", Ns);
            try
            {
                Field(w, "lOrderID", place());
            }
            catch (RefusedException e)
            {
                Field(w, "lOrderID", 0);
                Field(w, "sError", e.Message);
            }
            w.WriteEndElement();
        }
    }

    static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8731;
            Broker broker = new Broker(AppDomain.CurrentDomain.BaseDirectory);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Broker stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Serve(broker, context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        /// <summary>
        /// Reads the SOAP envelope, answers the operation named by the body's element (a refusal
        /// goes in the reply, not as a fault) and writes the response envelope.
        /// </summary>
        static void Serve(Broker broker, HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager nsm = new XmlNamespaceManager(request.NameTable);
            nsm.AddNamespace("soap", SoapNs);
            XmlElement body = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body", nsm);
            XmlElement operation = null;
            foreach (XmlNode n in body.ChildNodes)
            {
                if (n is XmlElement) { operation = (XmlElement)n; break; }
            }
            string op = operation.LocalName;
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + op);

            MemoryStream buffer = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
            lock (broker)
            {
                using (XmlWriter w = XmlWriter.Create(buffer, settings))
                {
                    w.WriteStartDocument();
                    w.WriteStartElement("soap", "Envelope", SoapNs);
                    w.WriteStartElement("soap", "Body", SoapNs);
                    w.WriteStartElement(op + "Response", Broker.Ns);
                    broker.Handle(op, operation, w);
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndDocument();
                }
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = buffer.Length;
            context.Response.OutputStream.Write(buffer.ToArray(), 0, (int)buffer.Length);
            context.Response.Close();
        }
    }
}
