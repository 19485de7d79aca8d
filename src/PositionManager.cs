/*
 * Keeps a master list of positions fetched from the server and mirrors filtered subsets into each
 * watched PositionList. Polling runs only while at least one list is watched: a timer tick or a
 * new session calls GetPositions. The completion handler reconciles the master list first and then
 * every watched list, both in place. The updatePending flag keeps at most one request outstanding.
 */
using System;
using System.Collections.Generic;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Maintains interactions with the server
    /// regarding positions.
    /// </summary>
    public class PositionManager
    {
        private ServiceManager serviceManager;
        private PositionService positionService;
        private bool updatePending;
        private List<Position> positionList = new List<Position>();
        private List<PositionList> watchList = new List<PositionList>();
        private DateTime updateTime = DateTime.MinValue;
        /// <summary>
        /// 5000 ticks, which is half a millisecond, so any SecondElapsed signal at least that far
        /// past updateTime passes the interval check.
        /// </summary>
        private TimeSpan updateInterval = new TimeSpan(5000);

        /// <summary>
        /// Constructs a new <see cref="PositionManager"/>.
        /// </summary>
        public PositionManager(ServiceManager manager)
        {
            serviceManager = manager;
            serviceManager.SecondElapsed += new System.Timers.ElapsedEventHandler(serviceManager_SecondElapsed);
            serviceManager.SessionManager.SessionStarted += new SessionEventHandler(sessionManager_SessionStarted);
            positionService = serviceManager.PositionService;
            positionService.GetPositionsCompleted += new EventHandler<PositionListEventArgs>(positionService_GetPositionsCompleted);
        }

        public void StartWatching(PositionList list)
        {
            if (!watchList.Contains(list))
            {
                watchList.Add(list);
            }
            // Filled at once from the cached master list, which stays empty until the first reply
            // arrives.
            UpdateWatchList(list);
        }

        public void EndWatching(PositionList list)
        {
            watchList.Remove(list);
        }

        /// <summary>
        /// Makes an asynchronous call to the server to get an updated
        /// list of positions.  If an update request is already pending,
        /// this method does nothing.
        /// </summary>
        public void GetPositions() 
        {
            if (!updatePending)
            {
                updatePending = true;
                positionService.GetPositionsAsync();
            }
        }

        private void positionService_GetPositionsCompleted(object sender, PositionListEventArgs e)
        {
            updatePending = false;
            UpdatePositions(e.PositionList);
        }

        private void UpdatePositions(IList<Position> newList)
        {
            UpdateList(positionList, newList);

            foreach (PositionList watch in watchList)
            {
                UpdateWatchList(watch);
            }
        }

        private void UpdateWatchList(PositionList list)
        {
            List<Position> toAdd = positionList.FindAll(list.Match);
            UpdateList(list, toAdd);
        }

        /// <summary>
        /// Reconciles list in place to match newList using Contains, so the list object itself is
        /// kept. Example: list [A, B] and newList [B, C] first becomes [A, B, C], then A is
        /// removed, leaving [B, C]; kept items keep their order and new ones are appended.
        /// </summary>
        private void UpdateList(IList<Position> list, IList<Position> newList)
        {
            // Add new stuff
            foreach (Position position in newList)
            {
                if (!list.Contains(position))
                {
                    list.Add(position);
                }
            }

            // Remove old stuff
            for (int i = list.Count; i-- > 0; )
            {
                Position position = list[i];
                if (!newList.Contains(position))
                {
                    list.RemoveAt(i);
                }
            }
        }

        private void serviceManager_SecondElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (watchList.Count > 0 && updateTime + updateInterval <= e.SignalTime)
            {
                updateTime = e.SignalTime;
                GetPositions();
            }
        }

        private void sessionManager_SessionStarted(object sender, SessionEventArgs e)
        {
            // With nothing watched, a new session starts no fetch; a later StartWatching shows
            // cached positions until the next tick fetches.
            if (watchList.Count > 0)
            {
                updateTime = DateTime.Now;
                GetPositions();
            }
        }
    }
}
