/*
 * Checks rules that need no windows. OXConvert reads broker codes into enum members and writes
 * them back. An order ignores edits once it is Open. OrderList filters by status and security-type
 * flags. SymbolManager turns typed symbols into broker symbols and back.
 */
using SyreLor.OrderEntry.GarneTo;
using Xunit;

namespace SyreLor.OrderEntry.Tests
{
    [Collection("Broker")]
    public class RulesTests
    {
        [Fact]
        public void BrokerCodesReadBackAsTheOneMemberOfTheirMeaning()
        {
            Assert.Equal(OrderStatus.Open, OXConvert.ToOrderStatus("OPEN"));
            Assert.Equal("OPEN", OXConvert.ToString(OrderStatus.Open));
            // An unrecognised status code reads as Pending rather than failing.
            Assert.Equal(OrderStatus.Pending, OXConvert.ToOrderStatus("UNKNOWN"));
            Assert.Equal(SecurityType.Future, OXConvert.ToSecurityType("FUTURES"));
            // Both the spelling FUTURES and the numeric code 13 read as Future. Codes match
            // regardless of case, as "arca" shows, and "LMT" reads as Limit.
            Assert.Equal(SecurityType.Future, OXConvert.ToSecurityType(13));
            Assert.Equal("GTC", OXConvert.ToString(OrderDuration.GoodUntilCanceled));
            Assert.Equal(OrderDuration.ExtendedHours, OXConvert.ToOrderDuration("EXT"));
            Assert.Equal(OrderRoute.ARCA, OXConvert.ToOrderRoute("arca"));
            Assert.Equal(OrderType.Limit, OXConvert.ToOrderType("LMT"));
        }

        [Fact]
        public void OnlyAnUnplacedOrderCanBeEdited()
        {
            Order order = new Order();
            order.Quantity = 10;
            Assert.Equal(10, order.Quantity);
            // After SetStatus to Open, the setters leave the order unchanged: quantity stays 10
            // and the advanced type stays None.
            order.SetStatus(OrderStatus.Open, null);
            order.Quantity = 20;
            order.AdvancedOrderType = AdvancedOrderType.Contingent;
            Assert.Equal(10, order.Quantity);
            Assert.Equal(AdvancedOrderType.None, order.AdvancedOrderType);
        }

        [Fact]
        public void StatusAndSecurityFiltersMatchByFlags()
        {
            OrderList list = new OrderList();
            // AllButCanceled must admit the Open order but not the canceled one, nor the order
            // never given a status. SecurityType.All admits the stock order until the filter is
            // narrowed to Option.
            list.OrderStatus = OrderStatus.AllButCanceled;
            list.SecurityType = SecurityType.All;
            Order open = new Order();
            open.SetStatus(OrderStatus.Open, null);
            Order cancelled = new Order();
            cancelled.SetStatus(OrderStatus.Canceled, null);
            Order pending = new Order();
            open.SetSymbol("IBM", null, SecurityType.Stock);
            cancelled.SetSymbol("IBM", null, SecurityType.Stock);
            pending.SetSymbol("IBM", null, SecurityType.Stock);

            Assert.True(list.Match(open));
            Assert.False(list.Match(cancelled));
            Assert.False(list.Match(pending));
            list.SecurityType = SecurityType.Option;
            Assert.False(list.Match(open));
        }

        [Fact]
        public void TypedSymbolsBecomeTheBrokersSymbolsAndBack()
        {
            SymbolManager symbols = User.Services.SymbolManager;
            Assert.Equal("IBM", symbols.GetSymbol("ibm"));
            Assert.Equal(".IBMAX", symbols.GetSymbol("IBM_AX"));
            // The leading zero of "ESZ08" is dropped to give "ESZ8", while "ESZ18" passes
            // unchanged. Null maps to null both ways, and a symbol with no alias reverses to
            // itself.
            Assert.Equal("ESZ8", symbols.GetSymbol("ESZ08"));
            Assert.Equal("ESZ18", symbols.GetSymbol("ESZ18"));
            Assert.Null(symbols.GetSymbol(null));
            Assert.Equal("IBM_AX", symbols.GetReverseAlias(".IBMAX"));
            Assert.Equal("IBM", symbols.GetReverseAlias("IBM"));
            Assert.Null(symbols.GetReverseAlias(null));
        }
    }
}
