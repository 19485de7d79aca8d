/*
 * Wraps a returned order record and exposes its order ID and error text, reading both from the
 * wrapped object on each access.
 */
using System;
using SyreLor.OrderEntry.com.garneto.zenvaren.order;

namespace SyreLor.OrderEntry.GarneTo
{
    public class OrderReturnData
    {
        private utOrderReturnData data;

        public OrderReturnData(utOrderReturnData data)
        {
            this.data = data;
        }

        public Int64 OrderID
        {
            get { return data.lOrderID; }
        }

        public String Error
        {
            get { return data.sError; }
        }
    }
}
