/*
 * Integration tests that run the place data classes (Country, StateData, CityData, Location and
 * StoreLocatorData) against the database the shared StandInFixture starts. Each test creates its
 * own rows, uses unique names so it can pick them out among rows left by other tests, and reads
 * new IDs back from bound drop-downs because the save methods return only a row count. It then
 * checks listing, active-only filtering, searching, updating and deleting. The tests also check
 * that a save or update given a null name returns 0 rather than throwing.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using static Component.Tests.Lists;

namespace Component.Tests
{
    [Collection("stand-in")]
    public class PlaceTests
    {
        /// <summary>
        /// Asserts that one row was inserted, then binds every country and reads the new ID back by
        /// name, so callers must pass a name no other country has.
        /// </summary>
        int SaveCountry(string name, int active)
        {
            Assert.Equal(1, new Country { CountryName = name, CountryAlias = name, ActiveStatus = active }.SaveCountry());
            var countries = new DropDownList();
            new Country().BindDdCountry(countries, "CountryName", "CountryID");
            return ValueOf(countries, name);
        }

        /// <summary>
        /// The save result is not asserted here, and the binding is filtered by CountryID, so a
        /// state name only has to be unique inside the country passed in.
        /// </summary>
        int SaveState(int countryId, string name, int active)
        {
            new StateData { CountryID = countryId, StateName = name, ActiveStatus = active, UpdatedBy = "admin" }.SaveState();
            var states = new DropDownList();
            new StateData { CountryID = countryId }.BindDdState(states, "StateName", "StateID");
            return ValueOf(states, name);
        }

        [Fact]
        public void CountriesStatesAndCitiesAreSavedListedUpdatedAndDeleted()
        {
            string country = Unique("Country");
            int countryId = SaveCountry(country, 1);
            int stateId = SaveState(countryId, "Karnataka", 1);
            new CityData { CityName = "Mysuru", StateID = stateId, CountryID = countryId, ActiveStatus = 1 }.SaveCity();
            new CityData { CityName = "Bengaluru", StateID = stateId, CountryID = countryId, ActiveStatus = 1 }.SaveCity();

            var cities = new DropDownList();
            new CityData { StateID = stateId }.BindDdCity(cities, "CityName", "CityID");
            // Bengaluru was saved after Mysuru but is expected first, so the bound list must come
            // back sorted by name rather than in insertion order.
            Assert.Equal(new[] { "Bengaluru", "Mysuru" }, Texts(cities));

            // The update sets UpdatedBy to "editor", and the reader below checks that the new
            // value was stored along with the new name.
            Assert.Equal(1, new Country { CountryID = countryId, CountryName = country + " renamed", ActiveStatus = 1, UpdatedBy = "editor" }.UpdateCountry());
            using (var reader = new Country { CountryID = countryId }.SelectCountryByCountryID())
            {
                Assert.True(reader.Read());
                Assert.Equal(country + " renamed", reader["CountryName"]);
                Assert.Equal("editor", reader["UpdatedBy"]);
            }
            Assert.Equal(1, new StateData { StateID = stateId, CountryID = countryId, StateName = "Karnataka State", ActiveStatus = 1 }.UpdateState());
            using (var reader = new StateData { StateID = stateId }.SelectStateByStateID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Karnataka State", reader["StateName"]);
            }
            // The ID is taken from the list bound before any rename, which is still valid because
            // updates keep the same CityID.
            int mysuru = ValueOf(cities, "Mysuru");
            Assert.Equal(1, new CityData { CityID = mysuru, CityName = "Mysore", StateID = stateId, CountryID = countryId, ActiveStatus = 1 }.UpdateCity());
            using (var reader = new CityData { CityID = mysuru }.SelectCityByCityID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Mysore", reader["CityName"]);
            }
            // A save that fails is published and not sent a second time: the caller gets 0.
            Assert.Equal(0, new CityData { CityID = mysuru, CityName = null }.UpdateCity());
            // Saves with a null name follow the same rule as the update above.
            Assert.Equal(0, new CityData { CityName = null, StateID = stateId }.SaveCity());
            Assert.Equal(0, new StateData { StateName = null, CountryID = countryId }.SaveState());

            var states = new GridView();
            new StateData { CountryID = countryId }.SelectAllState(states);
            // The state grid carries CountryName, which must already show the renamed country.
            Assert.Equal(new[] { country + " renamed" }, Column(states, "CountryName"));
            var cityGrid = new GridView();
            new CityData { StateID = stateId }.SelectAllCity(cityGrid);
            Assert.Equal(new[] { "Bengaluru", "Mysore" }, Column(cityGrid, "CityName"));
            // Each city row repeats its state's name, so both show the renamed state.
            Assert.Equal(new[] { "Karnataka State", "Karnataka State" }, Column(cityGrid, "StateName"));

            // Only Mysore is deleted: Bengaluru stays under the state, and the state delete is
            // still expected to report one row.
            Assert.Equal(1, new CityData { CityID = mysuru }.DeleteCityByID());
            Assert.Equal(1, new StateData { StateID = stateId }.DeleteStateByID());
            Assert.Equal(1, new Country { CountryID = countryId }.DeleteCountryByID());
            var all = new GridView();
            new Country().SelectAllCountry(all);
            // The deleted country must be gone from the full list, which is checked by its renamed
            // name.
            Assert.DoesNotContain(country + " renamed", Column(all, "CountryName"));
        }

        [Fact]
        public void ActiveListsAndFiltersLeaveOutOtherRows()
        {
            string active = Unique("Active"), inactive = Unique("Inactive");
            int activeId = SaveCountry(active, 1);
            // The inactive country is saved only so the active lists below can be shown to leave
            // it out.
            SaveCountry(inactive, 0);
            var list = new DropDownList();
            new Country().SelectAllActiveCountryForDD(list, "CountryName", "CountryID");
            Assert.Contains(active, Texts(list));
            Assert.DoesNotContain(inactive, Texts(list));
            var frontEnd = new Country().SelectAllActiveCountryForFrontEnd().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["CountryName"]).ToList();
            Assert.Contains(active, frontEnd);
            Assert.DoesNotContain(inactive, frontEnd);

            int stateId = SaveState(activeId, "Goa", 1);
            SaveState(activeId, "Closed", 0);
            var states = new DropDownList();
            new StateData { CountryID = activeId }.SelectAllActiveStateForDD(states, "StateName", "StateID");
            // The new country has just Goa and Closed, so exactly one name remains once the
            // inactive state is filtered out.
            Assert.Equal(new[] { "Goa" }, Texts(states));
            var stateGrid = new GridView();
            // "Clo" matches part of "Closed", and the admin grid lists the inactive state because
            // it does not filter by status.
            new StateData { CountryID = activeId, StateName = "Clo" }.SelectAllState(stateGrid);
            Assert.Equal(new[] { "Closed" }, Column(stateGrid, "StateName"));

            string town = Unique("Panaji");
            new CityData { CityName = town, StateID = stateId, CountryID = activeId, ActiveStatus = 1 }.SaveCity();
            new CityData { CityName = town + " Old", StateID = stateId, CountryID = activeId, ActiveStatus = 0 }.SaveCity();
            var cities = new DropDownList();
            new CityData { StateID = stateId, CountryID = activeId }.SelectAllActiveCityByStateIDForDD(cities, "CityName", "CityID");
            Assert.Equal(new[] { town }, Texts(cities));
            // Reusing the list shows that rebinding replaces the old items, and changing only
            // CountryID leaves it empty, so the query filters by country as well as state.
            new CityData { StateID = stateId, CountryID = activeId + 1 }.SelectAllActiveCityByStateIDForDD(cities, "CityName", "CityID");
            Assert.Empty(cities.Items);
            // The search text is in UpdatedBy and drops the first three characters of the unique
            // name; the inactive town + " Old" also contains it, so Single proves inactive cities
            // are left out.
            DataTable found = new CityData { UpdatedBy = town.Substring(3) }.SelectAllActiveCityBySearchForSeller().Tables[0];
            Assert.Equal("Goa", found.Rows.Cast<DataRow>().Single()["StateName"]);
        }

        [Fact]
        public void LocationsGivePincodesAndShippingPlaces()
        {
            int countryId = SaveCountry(Unique("Country"), 1);
            int stateId = SaveState(countryId, "Kerala", 1);
            new CityData { CityName = "Kochi", StateID = stateId, CountryID = countryId, ActiveStatus = 1 }.SaveCity();
            var cities = new DropDownList();
            new CityData { StateID = stateId }.BindDdCity(cities, "CityName", "CityID");
            int cityId = ValueOf(cities, "Kochi");
            // Keeps the first nine characters of the unique value, so Unique must return at least
            // nine characters here or Substring throws.
            string pincode = Unique("68").Substring(0, 9);
            Assert.Equal(1, new Location { LocationName = "Fort Kochi", LocationPinCode = pincode, CountryID = countryId, StateID = stateId, CityID = cityId, ActiveStatus = 1 }.SaveLocation());
            // This inactive location is not asserted on save; it only has to appear in the full
            // list and be missing from the active one.
            new Location { LocationName = "Old Harbour", LocationPinCode = "000000", CountryID = countryId, StateID = stateId, CityID = cityId, ActiveStatus = 0 }.SaveLocation();

            var locations = new DropDownList();
            new Location { StateID = stateId, CityID = cityId, CountryID = countryId }.BindDdLocation(locations, "LocationName", "LocationID");
            // The full binding lists inactive locations too.
            Assert.Equal(new[] { "Fort Kochi", "Old Harbour" }, Texts(locations));
            // The active list sends CountryID 1 whatever the property holds, and still finds the state's locations.
            new Location { StateID = stateId, CityID = cityId }.SelectAllActiveLocationForDD(locations, "LocationName", "LocationID");
            Assert.Equal(new[] { "Fort Kochi" }, Texts(locations));
            int locationId = ValueOf(locations, "Fort Kochi");

            Assert.Equal(pincode, new Location { LocationID = locationId }.SelectPincodeByLocationID());
            // An ID with no row gives null, not an exception.
            Assert.Null(new Location { LocationID = -1 }.SelectPincodeByLocationID());
            using (var reader = new Location { LocationPinCode = pincode }.SelectStateCityLocationByPincodeForShiping())
            {
                Assert.True(reader.Read());
                Assert.Equal("Kerala", reader["StateName"]);
                Assert.Equal("Kochi", reader["CityName"]);
                Assert.Equal(locationId, reader["LocationID"]);
            }
            // An unknown pincode gives a reader with no rows.
            using (var reader = new Location { LocationPinCode = "no such pincode" }.SelectStateCityLocationByPincodeForShiping())
                Assert.False(reader.Read());
            // The export's first table has a LocationPinCode column and must include the pincode
            // saved above.
            Assert.Contains(new Location().ExportEmailIDsintoExcel().Tables[0].Rows.Cast<DataRow>(), r => (string)r["LocationPinCode"] == pincode);

            Assert.Equal(1, new Location { LocationID = locationId, LocationName = "Fort Cochin", LocationPinCode = pincode, CountryID = countryId, StateID = stateId, CityID = cityId, ActiveStatus = 1 }.UpdateLocation());
            var grid = new GridView();
            // "Cochin" matches part of the renamed "Fort Cochin", and the grid's CityName column
            // comes from the location's city.
            new Location { StateID = stateId, LocationName = "Cochin" }.SelectAllLocation(grid);
            Assert.Equal(new[] { "Kochi" }, Column(grid, "CityName"));
            using (var reader = new Location { LocationID = locationId }.SelectLocationByLocationID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Fort Cochin", reader["LocationName"]);
            }
            Assert.Equal(1, new Location { LocationID = locationId }.DeleteLocationByLocationID());
            // After the delete, looking up the pincode gives null.
            Assert.Null(new Location { LocationID = locationId }.SelectPincodeByLocationID1());
            Assert.Equal(0, new Location { LocationName = null }.SaveLocation());
        }

        [Fact]
        public void StoreLocatorKeepsEveryFieldAndFindsShopsInDisplayOrder()
        {
            // Worked example: if the current maximum display order is 4, next is 5, MG Road is
            // saved at 6, Church Street at 5, and the maximum becomes 6.
            int next = new StoreLocatorData().SelectMaxDisplayOrder() + 1;
            string keyword = Unique("Bakery");
            var shop = new StoreLocatorData { StoreLocatorTitle = keyword + " MG Road", StorelocatorType = "Outlet", Address = "1 MG Road", CityID = 7, StateID = 3, ActiveStatus = 1, Updatedby = "admin", StorelocatorPhone = "080-1", StorelocatorEmail = "mg@example.com", MapLink = "map", FSSAI = "F1", DisplayOrder = next + 1 };
            Assert.Equal(1, shop.SaveNewStoreLocator());
            // The same object is saved a second time with a new title and order, and a second row
            // is inserted.
            shop.StoreLocatorTitle = keyword + " Church Street";
            shop.DisplayOrder = next;
            Assert.Equal(1, shop.SaveNewStoreLocator());
            Assert.Equal(next + 1, new StoreLocatorData().SelectMaxDisplayOrder());

            DataTable found = new StoreLocatorData { StateID = 3, CityID = 7, StorelocatorType = "Outlet", SearchkeyWord = keyword }.SelectAllStoreLocatorDetails().Tables[0];
            // Church Street comes first although it was saved second, because results are ordered
            // by DisplayOrder.
            Assert.Equal(new[] { keyword + " Church Street", keyword + " MG Road" }, found.Rows.Cast<DataRow>().Select(r => (string)r["StoreLocatorTitle"]));
            // The same state and keyword with a different city give no rows.
            Assert.Empty(new StoreLocatorData { StateID = 3, CityID = 8, SearchkeyWord = keyword }.SelectAllStoreLocatorDetails().Tables[0].Rows);
            // Rows[1] is MG Road, the row with the higher display order.
            int id = (int)found.Rows[1]["StoreLocatorID"];
            using (var reader = new StoreLocatorData { StoreLocatorID = id }.SelectStoreLocatorStoreLocatorID())
            {
                Assert.True(reader.Read());
                Assert.Equal("080-1", reader["StorelocatorPhone"]);
                Assert.Equal("mg@example.com", reader["StorelocatorEmail"]);
                Assert.Equal("admin", reader["UpdatedBy"]);
            }

            // Moves MG Road to next - 1, ahead of Church Street.
            Assert.Equal(1, new StoreLocatorData { StoreLocatorID = id, DisplayOrder = next - 1 }.UpdateStoreLocatorDisplayOrder());
            // The shop object now points at Church Street (Rows[0]) and keeps every other field
            // from its last save, so only ActiveStatus changes.
            shop.StoreLocatorID = (int)found.Rows[0]["StoreLocatorID"];
            shop.ActiveStatus = 0;
            Assert.Equal(1, shop.UpdateStoreLocatorBYStoreLocatorID());
            // An empty type with no state or city still finds the Outlet rows, and only active MG
            // Road is returned.
            found = new StoreLocatorData { SearchkeyWord = keyword, StorelocatorType = "" }.SelectAllStoreLocatorDetails().Tables[0];
            Assert.Equal(new[] { keyword + " MG Road" }, found.Rows.Cast<DataRow>().Select(r => (string)r["StoreLocatorTitle"]));
            var grid = new GridView();
            new StoreLocatorData().SelectAllStoreLocator(grid);
            // The admin grid still lists the deactivated shop.
            Assert.Contains(keyword + " Church Street", Column(grid, "StoreLocatorTitle"));
            shop.StoreLocatorTitle = null;
            Assert.Equal(0, shop.UpdateStoreLocatorBYStoreLocatorID());
            Assert.Equal(0, shop.SaveNewStoreLocator());

            // Only MG Road is deleted; Church Street stays in the table, inactive.
            Assert.Equal(1, new StoreLocatorData { StoreLocatorID = id }.DeletStoreLocatorByStoreLocatorID());
        }
    }
}
