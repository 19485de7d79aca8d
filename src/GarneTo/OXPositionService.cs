using System;
using System.Collections.Generic;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;

namespace SyreLor.OrderEntry.GarneTo
{
    /// <summary>
    /// Gets the account's positions from the broker web service. One Position is kept per broker
    /// position ID, so a refresh updates the objects that views already hold.
    /// </summary>
    public class OXPositionService : PositionService
    {
        private OXService oxService;
        private OXSessionService oxSessionService;
        private OXAccountService oxAccountService;

        private GetCustPositionsCompletedEventHandler getCustPositionsEventHandler;

        private Dictionary<int, Position> dictionary = new Dictionary<int, Position>();
        private List<Position> positionList = new List<Position>();

        public OXPositionService(OXService service)
        {
            oxService = service;
            oxSessionService = service.SessionService;
            oxAccountService = service.AccountService;
        }

        public override void GetPositionsAsync()
        {
            if (getCustPositionsEventHandler == null)
            {
                getCustPositionsEventHandler = GetCustPositionsCompleted;
                oxAccountService.GetCustPositionsCompleted += getCustPositionsEventHandler;
            }
            oxAccountService.GetCustPositionsAsync(oxSessionService.Session.SessionID, new UserState());
        }

        /// <summary>
        /// Raises GetPositionsCompleted for every reply, so the caller's request is never left
        /// pending; a failed call reports the positions of the last good reply.
        /// </summary>
        protected void GetCustPositionsCompleted(object sender, GetCustPositionsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                UpdatePositions(e.Result);
            }
            OnGetPositionsCompleted(new PositionListEventArgs(new List<Position>(positionList)));
        }

        /// <summary>
        /// The positions of the reply, in its order; a reply whose first row carries an error
        /// message holds no positions.
        /// </summary>
        private void UpdatePositions(CServPosition[] list)
        {
            positionList.Clear();
            if (list != null && list.Length > 0 && oxService.CheckMessage(list[0].Message))
            {
                foreach (CServPosition data in list)
                {
                    Position position;
                    if (!dictionary.TryGetValue(data.PositionID, out position))
                    {
                        position = new Position();
                        dictionary.Add(data.PositionID, position);
                    }
                    UpdatePosition(position, data);
                    positionList.Add(position);
                }
            }
        }

        private void UpdatePosition(Position position, CServPosition data)
        {
            double strikePrice;
            double.TryParse(data.StrikePrice, out strikePrice);

            position.SetError(data.Message);
            position.SetPosition(data.PositionID, data.InsertDate, (double)data.CostBasis, 0);
            position.SetSymbol(data.Symbol, data.SymbolDescr, OXConvert.ToSecurityType(data.SecurityType));
            position.SetUnderlying(data.UnderlyingSecurity, data.OptionRoot, data.PutOrCall,
                data.optionmultiplier, strikePrice, data.ExpMonth, data.ExpYear);
            position.Update((double)data.Quantity, data.Last, data.Bid, data.Ask);
        }
    }
}
