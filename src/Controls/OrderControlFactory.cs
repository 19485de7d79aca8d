/*
 * Picks the control that edits, previews or shows the result of an order, and binds the order to
 * it. GetOrderControl chooses by the order's shape: multi-leg orders by strategy type, single
 * orders by security type. The preview and result methods each always build one fixed control
 * type. Every method rejects a null order with ArgumentNullException and returns a new control
 * whose Order is already set.
 */
using System;

namespace SyreLor.OrderEntry.Controls
{
    public static class OrderControlFactory
    {
        public static OrderControl GetOrderControl(Order order)
        {
            if (order == null)
            {
                throw new ArgumentNullException();
            }

            OrderControl control;
            if (order is MultiLegOrder)
            {
                // Covered-call, protective-put and collar strategies get the covered control.
                // Every other strategy, listed or not, falls back to the generic strategy control.
                switch (((MultiLegOrder)order).StrategyType)
                {
                    case StrategyType.Spread:
                    case StrategyType.Combo:
                    case StrategyType.Straddle:
                    case StrategyType.Butterfly:
                    case StrategyType.Condor:
                        control = new StrategyOrderControl();
                        break;
                    case StrategyType.CoveredCall:
                    case StrategyType.ProtectivePut:
                    case StrategyType.Collar:
                        control = new CoveredOrderControl();
                        break;
                    default:
                        control = new StrategyOrderControl();
                        break;
                }
            }
            else
            {
                switch (order.SecurityType)
                {
                    case SecurityType.Stock:
                        control = new StockOrderControl();
                        break;
                    case SecurityType.Option:
                        control = new OptionOrderControl();
                        break;
                    case SecurityType.Future:
                        control = new FutureOrderControl();
                        break;
                    default:
                        // An unknown security type is treated as stock, and the order itself is
                        // changed to Stock so that it matches the control it is shown in.
                        order.SecurityType = SecurityType.Stock;
                        control = new StockOrderControl();
                        break;
                }
            }

            if (control != null)
            {
                control.Order = order;
            }

            return control;
        }

		public static OrderControl GetOrderPreview(Order order)
		{
			if (order == null)
			{
				throw new ArgumentNullException();
			}

			// Preview and result screens do not depend on the kind of order, so nothing is
			// dispatched here.
			OrderControl control = new OrderPreviewControl();

			if (control != null)
			{
				control.Order = order;
			}

			return control;
		}

		public static OrderControl GetOrderResult(Order order)
		{
			if (order == null)
			{
				throw new ArgumentNullException();
			}

			OrderControl control = new OrderCompletedControl();
			
			if (control != null)
			{
				control.Order = order;
			}

			return control;
			
		}
    }
}
