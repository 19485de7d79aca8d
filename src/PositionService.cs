using System;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Base for position services; subclasses report results by calling OnGetPositionsCompleted.
    /// </summary>
    public abstract class PositionService
    {
        /// <summary>Gets the account's positions without blocking.</summary>
        /// <remarks>Results are returned through GetPositionsCompleted.</remarks>
        public abstract void GetPositionsAsync();

        /// <summary>Raised when a call to get positions has completed.</summary>
        public event EventHandler<PositionListEventArgs> GetPositionsCompleted;

        protected virtual void OnGetPositionsCompleted(PositionListEventArgs e)
        {
            if (GetPositionsCompleted != null)
            {
                GetPositionsCompleted(this, e);
            }
        }
    }
}
