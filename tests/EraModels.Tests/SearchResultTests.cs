/*
 * Exercises how a search result tracks its selection across its business-event and vehicle-event
 * lists. After RefreshResultCount, a lone result across both lists is selected on its own, while
 * two or more leave nothing selected. SelectResult, RemoveSelectedResult and RemoveResult then
 * change the selection and the lists. The tests call RefreshResultCount after each change to the
 * lists before reading ResultCount or the automatic selection.
 */
using System.Collections.Generic;
using EraModels;
using Xunit;
using ResultType = EraModels.SearchResult.enumSearchResultType;

namespace EraModels.Tests
{
    public class SearchResultTests
    {
        [Fact]
        public void ALoneResultIsSelected()
        {
            var search = new SearchResult { VehicleEvents = new List<VehicleEvent> { new VehicleEvent { VehicleEventId = 12 } } };

            // With one vehicle event and no business events, the refresh gives a count of 1 and
            // selects that event, so SelectedResult returns the very same instance.
            search.RefreshResultCount();

            Assert.Equal(1, search.ResultCount);
            Assert.Equal(ResultType.srType_VehicleEvent, search.SelectedResultType);
            Assert.Same(search.VehicleEvents[0], search.SelectedResult());
        }

        [Fact]
        public void TwoResultsSelectNoneUntilOneIsRemoved()
        {
            var kept = new BusinessEvent { EventId = 7 };
            var search = new SearchResult { BusinessEvents = new List<BusinessEvent> { new BusinessEvent { EventId = 5 }, kept } };

            search.RefreshResultCount();
            Assert.Equal(2, search.ResultCount);
            // Two business events mean no automatic choice: the type stays srType_Unknown and
            // SelectedResult is null.
            Assert.Equal(ResultType.srType_Unknown, search.SelectedResultType);
            Assert.Null(search.SelectedResult());

            // The selection is made by reference to the event with id 5, and SelectedResult then
            // returns it as an object that is cast back.
            search.SelectResult(search.BusinessEvents[0]);
            Assert.Equal(5, ((BusinessEvent)search.SelectedResult()).EventId);

            // Removing the selected event and refreshing leaves one business event, which the
            // refresh then selects by itself.
            search.RemoveSelectedResult();
            search.RefreshResultCount();

            Assert.Equal(new[] { kept }, search.BusinessEvents);
            Assert.Equal(ResultType.srType_BusinessEvent, search.SelectedResultType);
            Assert.Same(kept, search.SelectedResult());
        }

        [Fact]
        public void SelectResultOfEitherKindAndNullClears()
        {
            var vehicleEvent = new VehicleEvent { VehicleEventId = 3 };
            var search = new SearchResult
            {
                BusinessEvents = new List<BusinessEvent> { new BusinessEvent { EventId = 3 } },
                VehicleEvents = new List<VehicleEvent> { vehicleEvent }
            };

            search.SelectResult(vehicleEvent);
            Assert.Same(vehicleEvent, search.SelectedResult());

            // The cast picks the business-event overload; null clears the selection, so the type
            // goes back to unknown and SelectedResultId to 0.
            search.SelectResult((BusinessEvent)null);
            Assert.Equal(ResultType.srType_Unknown, search.SelectedResultType);
            Assert.Equal(0, search.SelectedResultId);

            search.SelectResult(search.BusinessEvents[0]);
            // A null of the other kind also clears a business-event selection, so clearing does
            // not depend on which kind is selected.
            search.SelectResult((VehicleEvent)null);
            Assert.Null(search.SelectedResult());
        }

        [Fact]
        public void RemoveResultIgnoresAnUnknownIdAndAMissingList()
        {
            var search = new SearchResult { VehicleEvents = new List<VehicleEvent> { new VehicleEvent { VehicleEventId = 4 } } };

            // Id 99 matches nothing, and BusinessEvents was never set, so both calls must pass
            // without throwing; id 4 matches the vehicle event but names the business list, so
            // that event stays.
            search.RemoveResult(ResultType.srType_VehicleEvent, 99);
            search.RemoveResult(ResultType.srType_BusinessEvent, 4);

            Assert.Single(search.VehicleEvents);
        }
    }
}
