/*
 * Holds the outcome of a search as two optional lists, business events and vehicle events, plus
 * one selected result kept as a result type and an id. RefreshResultCount sums the list sizes into
 * ResultCount. Both the ResultCount and ResultFlag setters re-run DefaultSelectedResult, which
 * picks the sole result when the count is exactly one and clears the selection otherwise.
 * SelectedResult, RemoveResult and RemoveSelectedResult all work from that type and id pair, and
 * removing an item changes neither ResultCount nor the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EraModels
{
    public class SearchResult : BaseDataObject
    {
        public SearchResult()
            : base()
        {
        }

        public enum enumSearchType
        {
            srchType_Unknown = 0,
            srchType_BusEventVehEvent_Reference = 1
        }

        public enum enumSearchResultType
        {
            srType_Unknown = 0,
            srType_BusinessEvent = 1,
            srType_VehicleEvent = 2
        }

        /// <summary>
        /// Starts as a new CallStatus, so it is not null on a fresh object.
        /// </summary>
        CallStatus _callStatus = new CallStatus();
        public CallStatus CallStatus
        {
            get { return _callStatus; }
            set
            {
                this.SetProperty(ref _callStatus, value);
            }
        }
        enumSearchResultType _selectedResultType;
        public enumSearchResultType SelectedResultType
        {
            get { return _selectedResultType; }
            set
            {
                SetProperty(ref _selectedResultType, value);
            }
        }
        int _selectedResultId;
        public int SelectedResultId
        {
            get { return _selectedResultId; }
            set
            {
                SetProperty(ref _selectedResultId, value);
            }
        }
        int _resultCount;
        public int ResultCount
        {
            get { return _resultCount; }
            set
            {
                SetProperty(ref _resultCount, value);
                // Runs on every set whatever SetProperty does with the value, so setting
                // ResultCount discards a selection made with SelectResult: with 3 results and the
                // second one selected, setting ResultCount = 3 resets the selection to
                // srType_Unknown and 0.
                DefaultSelectedResult();
            }
        }
        /// <summary>
        /// This class never reads ResultFlag; setting it only matters because the setter re-runs
        /// DefaultSelectedResult.
        /// </summary>
        bool _resultFlag;
        public bool ResultFlag
        {
            get { return _resultFlag; }
            set
            {
                SetProperty(ref _resultFlag, value);
                DefaultSelectedResult();
            }
        }
        List<BusinessEvent> _businessEvents;
        public List<BusinessEvent> BusinessEvents
        {
            get { return _businessEvents; }
            set
            {
                SetProperty(ref _businessEvents, value);
            }
        }

        List<VehicleEvent> _vehicleEvents;
        public List<VehicleEvent> VehicleEvents
        {
            get { return _vehicleEvents; }
            set
            {
                SetProperty(ref _vehicleEvents, value);
            }
        }

        /// <summary>
        /// A null list counts as zero: one business event and a null vehicle list give 1, and
        /// assigning that to ResultCount then auto-selects the event.
        /// </summary>
        public void RefreshResultCount()
        {
            int vResultCount = 0;
            if (_businessEvents != null)
                vResultCount += _businessEvents.Count;
            if (_vehicleEvents != null)
                vResultCount += _vehicleEvents.Count;
            ResultCount = vResultCount;
        }

        /// <summary>
        /// Relies on the stored _resultCount, not the list sizes. When it is 1, business events are
        /// checked first and vehicle events second, so if both lists are non-empty the first
        /// vehicle event wins; if both are null or empty the selection is still Unknown and 0.
        /// </summary>
        void DefaultSelectedResult()
        {
            enumSearchResultType vSelectedResultType = enumSearchResultType.srType_Unknown;
            int vSelectedResultId = 0;
            if (_resultCount == 1)
            {
                if (_businessEvents != null) 
                    if (_businessEvents.Count > 0)
                    {
                        vSelectedResultType = enumSearchResultType.srType_BusinessEvent;
                        vSelectedResultId = _businessEvents[0].EventId;
                    }
                if (_vehicleEvents != null)
                    if (_vehicleEvents.Count > 0)
                    {
                        vSelectedResultType = enumSearchResultType.srType_VehicleEvent;
                        vSelectedResultId = _vehicleEvents[0].VehicleEventId;
                    }
            }
            SelectedResultType = vSelectedResultType;
            SelectedResultId = vSelectedResultId;
        }

        /// <summary>
        /// Looks up the stored id in the list for the stored type with FirstOrDefault, so duplicate
        /// ids yield the first match; it returns null for srType_Unknown, a null list, or an id no
        /// longer in the list.
        /// </summary>
        public Object SelectedResult()
        {
            object vResultReturn = null;
            switch (_selectedResultType)
            {
                case enumSearchResultType.srType_BusinessEvent:
                    if (_businessEvents != null)
                        vResultReturn = _businessEvents.Where(be => be.EventId == _selectedResultId).FirstOrDefault();
                    break;
                case enumSearchResultType.srType_VehicleEvent:
                    if (_vehicleEvents != null)
                        vResultReturn = _vehicleEvents.Where(ve => ve.VehicleEventId == _selectedResultId).FirstOrDefault();
                    break;
            }
            return vResultReturn;
        }

        /// <summary>
        /// Removes only the first item whose id matches; an Unknown type, a null list or an absent
        /// id leaves everything unchanged.
        /// </summary>
        public void RemoveResult(SearchResult.enumSearchResultType ResultType, int ResultId)
        {
            switch (ResultType)
            {
                case enumSearchResultType.srType_BusinessEvent:
                    BusinessEvent vBusinessEventToRemove;
                    if (_businessEvents != null)
                    {
                        vBusinessEventToRemove = _businessEvents.Where(be => be.EventId == ResultId).FirstOrDefault();
                        if (vBusinessEventToRemove != null)
                            _businessEvents.Remove(vBusinessEventToRemove);
                    }
                    break;
                case enumSearchResultType.srType_VehicleEvent:
                    VehicleEvent vVehicleEventToRemove;
                    if  (_vehicleEvents != null)
                    {
                        vVehicleEventToRemove = _vehicleEvents.Where(ve => ve.VehicleEventId == ResultId).FirstOrDefault();
                        if (vVehicleEventToRemove != null)
                            _vehicleEvents.Remove(vVehicleEventToRemove);
                    }
                    break;
            }
        }

        /// <summary>
        /// The selection still points at the removed item afterwards, so SelectedResult then
        /// returns null until something reselects.
        /// </summary>
        public void RemoveSelectedResult()
        {
            RemoveResult(_selectedResultType, _selectedResultId);
        }

        /// <summary>
        /// A null event clears the selection to Unknown and 0; the event is not checked against
        /// BusinessEvents, so SelectedResult can still return null.
        /// </summary>
        public void SelectResult(BusinessEvent BusEventToSelect)
        {
            enumSearchResultType vSelectedResultType = enumSearchResultType.srType_Unknown;
            int vSelectedResultId = 0;
            if (BusEventToSelect != null)
            {
                vSelectedResultType = enumSearchResultType.srType_BusinessEvent;
                vSelectedResultId = BusEventToSelect.EventId;
            }
            SelectedResultType = vSelectedResultType;
            SelectedResultId = vSelectedResultId;
        }

        public void SelectResult(VehicleEvent VehEventToSelect)
        {
            enumSearchResultType vSelectedResultType = enumSearchResultType.srType_Unknown;
            int vSelectedResultId = 0;
            if (VehEventToSelect != null)
            {
                vSelectedResultType = enumSearchResultType.srType_VehicleEvent;
                vSelectedResultId = VehEventToSelect.VehicleEventId;
            }
            SelectedResultType = vSelectedResultType;
            SelectedResultId = vSelectedResultId;
        }
    }


}
