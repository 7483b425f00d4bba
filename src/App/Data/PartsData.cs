/*
 * Static data-access helpers for vehicles, attributes, part types, part records, service history
 * and tools. Each call creates a fresh typed DataTable and adapter or service, fills the table,
 * and returns a count, a list, an id or the adapter's own result. Filters are built by joining
 * StringTable fragments with arguments; every string argument goes through EscapeQuotes, while
 * Guid and numeric values are appended through ToString. No state is shared between calls, so the
 * methods can run in any order. Save and insert helpers run an existence check before writing and
 * return -1 when they skip the write.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Windows;

using App.Tabs;
using App.Views;
using DataAccess;
using DataSetAdapters;
using WpfShopTracker.Model;

namespace App.Data
{
    /// <summary>
    /// Has no fields; every member is static and creates its own adapter, service or connection on
    /// each call.
    /// </summary>
    public class PartsData
    {
        /// <summary>
        /// Fills the main table once. On any exception it shows the exception text, runs
        /// AggregateData on the database location held in the AppDomain data slot, and then tries
        /// the fill a second time. It returns the number of rows that ended up in the table.
        /// </summary>
        public static int RunWithRetry()
        {
            TableDataSet.MainDataTable cars = new TableDataSet.MainDataTable();
            DatabaseService databaseServices = new DatabaseService();
            try
            {
               databaseServices.Fill(cars);
            }
            catch (Exception ex)
            {
               MessageBox.Show(StringTable.GetString490() + ex.ToString(), StringTable.GetString491());

                // If the AppDomain slot holds no value, ToString throws here, outside the inner
                // try, and the exception reaches the caller.
                string currentDatabaseLocation = AppDomain.CurrentDomain.GetData(StringTable.GetString492()).ToString();
                Maintenance.MoveAndAggregateData.AggregateData(currentDatabaseLocation);
                try
                {
                    databaseServices.Fill(cars);
                }
                catch
                {
                    // Requesting shutdown does not leave the method; control still falls through
                    // to the return of the row count.
                    Application.Current.Shutdown();
                }
            }
           return cars.Count;
        }

        /// <summary>
        /// Returns true only when exactly one row matches the escaped version; zero rows or two or
        /// more rows give false.
        /// </summary>
        public static bool HasRowsFor(string version)
        {
            TableDataSet.MainDataTable cars = new TableDataSet.MainDataTable();
            DatabaseService databaseServices = new DatabaseService();
            databaseServices.Fill(cars, StringTable.GetString493() + EscapeQuotes(version) + StringTable.GetString494());

            return cars.Count == 1;
        }

        /// <summary>
        /// FillAll loads rows without a filter, and the names are gathered in the order the table
        /// holds them. An empty table gives an empty list.
        /// </summary>
        public static List<string> GetNames()
        {
            List<string> names = new List<string>();
            TableDataSet.MainDataTable cars = new TableDataSet.MainDataTable();
            DatabaseService databaseServices = new DatabaseService();

              databaseServices.FillAll(cars);
                foreach (TableDataSet.MainRow row in cars)
                {
                   // The row indexer looks up the column by the name from StringTable, and a
                   // missing column throws ArgumentException. A DBNull value becomes an empty
                   // string through ToString.
                   names.Add(row[StringTable.GetString6()].ToString());
                }
            return names;
        }

        /// <summary>
        /// When several rows match the vehicle, only the Number of the first loaded row is
        /// returned.
        /// </summary>
        public static int GetOdometer(string vehicle)
        {
            TableDataSet.MainDataTable cars = new TableDataSet.MainDataTable();
            DatabaseService databaseServices = new DatabaseService();
            databaseServices.Fill(cars, string.Concat(StringTable.GetString253(), EscapeQuotes(vehicle), StringTable.GetString241()));

            // Indexing row 0 throws when no row matches the vehicle, so callers must pass an
            // existing vehicle.
            return cars[0].Number;
        }

        /// <summary>
        /// Compute evaluates the StringTable aggregate over all loaded rows, since the null filter
        /// selects every row. The cast needs a boxed Int32, so DBNull or any other numeric type
        /// throws InvalidCastException.
        /// </summary>
        public static int CountRows(string key)
        {
            PartData.PartRecord records = new PartData.PartRecord();
            DataWriter writer = new DataWriter();
            writer.Fill(records, StringTable.GetString321() + EscapeQuotes(key) + StringTable.GetString495());
            int count = (int)records.Compute(StringTable.GetString496(), null);
            return count;
        }

        /// <summary>
        /// Returns whatever UpdateOdometer reports for the given odometer and vehicle.
        /// </summary>
        public static int SaveOdometer(string vehicle, int odometer)
        {
            TableDataSet.LookupDataTable table = new TableDataSet.LookupDataTable();
            LookupService service = new LookupService();
            service.Fill(table, StringTable.GetString253() + EscapeQuotes(vehicle) + StringTable.GetString241());
            return service.UpdateOdometer(odometer, vehicle);
        }

        /// <summary>
        /// Loads every entry row without a filter and reads the same StringTable-named column that
        /// GetNames reads.
        /// </summary>
        public static List<string> GetEntryNames()
        {
            List<string> names = new List<string>();
            SourceDataSet.EntryDataTable table = new SourceDataSet.EntryDataTable();
            EntryTableAdapter adapter = new EntryTableAdapter();
            adapter.Fill(table);
            foreach (SourceDataSet.EntryRow row in table)
            {
                names.Add(row[StringTable.GetString6()].ToString());
            }
            return names;
        }

        /// <summary>
        /// The key is handed to Find as it is, without EscapeQuotes.
        /// </summary>
        public static int FindValue(string key)
        {
            DatabaseService databaseServices = new DatabaseService();
            return databaseServices.Find(key);
        }

        /// <summary>
        /// The last Insert argument is always null, and the method returns Insert's result
        /// unchanged.
        /// </summary>
        public static int InsertVehicle(string name, string model, string trim, string year, DateTime date, int odometer)
        {
            DatabaseService databaseServices = new DatabaseService();
            return databaseServices.Insert(name, model, trim, year, date, odometer, null);
        }

        /// <summary>
        /// A new Guid fills the first column on each call, so calls with identical values still add
        /// separate rows.
        /// </summary>
        public static void InsertEntry(string key, string name, string text, string details)
        {
            EntryWriter adapter = new EntryWriter();
            adapter.Insert(Guid.NewGuid(), key, name, text, details);
        }

        /// <summary>
        /// The name lookup fills the AttributeNames table of a new SourceDataSet. The value row
        /// gets the local DateTime.Now and the literal true.
        /// </summary>
        public static void InsertAttribute(string vehicle, string name, string text, string value, string note)
        {
            SourceDataSet dataSet = new SourceDataSet();
            AttributeNameTableAdapter attributeNameAdapter = new AttributeNameTableAdapter();
            attributeNameAdapter.Fill(dataSet.AttributeNames, StringTable.GetString253() + EscapeQuotes(name) + StringTable.GetString241());
            // The attribute name is added only when absent, so repeated calls do not duplicate it.
            // The attribute value is inserted on every call.
            if (dataSet.AttributeNames.Count == 0)
            {
                attributeNameAdapter.Insert(name, text);
            }
            AttributeTableAdapter attributeAdapter = new AttributeTableAdapter();
            attributeAdapter.Insert(vehicle, name, value, DateTime.Now, true, note);
        }

        /// <summary>
        /// Deletes by the vehicle and name pair, the same pair HasAttribute checks.
        /// </summary>
        public static void DeleteAttribute(string vehicle, string name)
        {
            AttributeTableAdapter adapter = new AttributeTableAdapter();
            adapter.Delete(vehicle, name);
        }

        /// <summary>
        /// The vehicle and name are passed a second time at the end of the argument list, next to
        /// the new values.
        /// </summary>
        public static void UpdateAttribute(string vehicle, string name, string value, DateTime date, bool active, string note)
        {
            AttributeTableAdapter adapter = new AttributeTableAdapter();
            adapter.Update(vehicle, name, value, date, active, note, vehicle, name);
        }

        /// <summary>
        /// Loads all attribute-name rows without a filter and reads the StringTable-named column
        /// from each one.
        /// </summary>
        public static List<string> GetAttributeNames()
        {
            List<string> names = new List<string>();
            SourceDataSet.AttributeNameDataTable table = new SourceDataSet.AttributeNameDataTable();
            AttributeNameTableAdapter adapter = new AttributeNameTableAdapter();
            adapter.Fill(table);
            foreach (SourceDataSet.AttributeNameRow row in table)
            {
                names.Add(row[StringTable.GetString6()].ToString());
            }
            return names;
        }

        public static bool HasAttribute(string vehicle, string name)
        {
            SourceDataSet.AttributeDataTable table = new SourceDataSet.AttributeDataTable();
            AttributeTableAdapter adapter = new AttributeTableAdapter();
            // The filter joins the escaped vehicle and the escaped name, each between StringTable
            // fragments.
            adapter.Fill(table, StringTable.GetString240() + EscapeQuotes(vehicle) + StringTable.GetString497() + EscapeQuotes(name) + StringTable.GetString241());
            // As in HasRowsFor, true needs exactly one row for the vehicle and name pair.
            return table.Count == 1;
        }

        /// <summary>
        /// Each status row's text is wrapped in a GenericItem, and the items keep the order in
        /// which the table was loaded.
        /// </summary>
        public static ChoiceList GetStatuses()
        {
            ChoiceList statuses = new ChoiceList();
            PartData.StatusDataTable table = new PartData.StatusDataTable();
            StatusTableAdapter adapter = new StatusTableAdapter();

            adapter.Fill(table);
                foreach (PartData.StatusRow row in table)
                {
                    statuses.Add(new GenericItem(row[StringTable.GetString6()].ToString()));
                }

            return statuses;
        }

        /// <summary>
        /// Works like GetStatuses but loads its table through DataStore.
        /// </summary>
        public static ChoiceList GetSubsystems()
        {
            ChoiceList subsystems = new ChoiceList();
            DataStore store = new DataStore();
            PartData.SubsystemDataTable table = new PartData.SubsystemDataTable();
            store.Fill(table);
              foreach (PartData.SubsystemRow row in table)
                {
                    subsystems.Add(new GenericItem(row[StringTable.GetString6()].ToString()));
                }
            return subsystems;
        }

        /// <summary>
        /// Lists the names of the part types whose subsystem matches the escaped argument; an
        /// unknown subsystem gives an empty list.
        /// </summary>
        public static List<string> GetPartTypeNames(string subsystem)
        {
            List<string> names = new List<string>();
            PartData.PartTypeDataTable partTypes = new PartData.PartTypeDataTable();
            PartTypeAdapter adapter = new PartTypeAdapter();

            adapter.Fill(partTypes, StringTable.GetString498() + EscapeQuotes(subsystem) + StringTable.GetString241());
                foreach (PartData.PartTypeRow row in partTypes)
                {
                   names.Add(row[StringTable.GetString6()].ToString());
                }

            return names;
        }

        public static Guid GetPartTypeId(string name, string subsystem)
        {
            PartData.PartTypeDataTable partTypes = new PartData.PartTypeDataTable();
            PartTypeAdapter adapter = new PartTypeAdapter();
            adapter.Fill(partTypes, StringTable.GetString253() + EscapeQuotes(name) + StringTable.GetString499() + EscapeQuotes(subsystem) + StringTable.GetString241());
            // Throws when the name and subsystem pair has no row. Callers create the type first or
            // check it with PartTypeExists.
            return partTypes[0].Id;
        }

        /// <summary>
        /// The Guid is appended through ToString; its text has only hex digits and hyphens, so it
        /// needs no escaping. The lookup throws when no row has the id.
        /// </summary>
        public static string GetPartTypeName(Guid id)
        {
            PartData.PartTypeDataTable partTypes = new PartData.PartTypeDataTable();
            PartTypeAdapter adapter = new PartTypeAdapter();
            adapter.Fill(partTypes, StringTable.GetString425() + id + StringTable.GetString241());
            return partTypes[0].Text;
        }

        /// <summary>
        /// Uses the same filter as GetPartTypeId, so a true result means row 0 exists there. Two or
        /// more matching rows also give false.
        /// </summary>
        private static bool PartTypeExists(string name, string subsystem)
        {
            PartData.PartTypeDataTable partTypes = new PartData.PartTypeDataTable();
            PartTypeAdapter adapter = new PartTypeAdapter();
            adapter.Fill(partTypes, StringTable.GetString253() + EscapeQuotes(name) + StringTable.GetString499() + EscapeQuotes(subsystem) + StringTable.GetString241());

            if (partTypes.Count == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true only when a stored row's Kind contradicts isKindZero. Kind 0 conflicts with
        /// a requested true, and Kinds 1 to 3 conflict with a requested false. A missing part type,
        /// no rows, or any other Kind gives false.
        /// </summary>
        public static bool HasKindConflict(string name, string subsystem, string vehicle, bool isKindZero)
        {
            PartData.PartRecord parts = new PartData.PartRecord();
            DataWriter writer = new DataWriter();
            if (PartTypeExists(name, subsystem))
            {
                // The name and subsystem lookup runs twice here, once in PartTypeExists and once
                // in GetPartTypeId, before the parts for the vehicle and type id are loaded.
                writer.Fill(parts, StringTable.GetString240() + EscapeQuotes(vehicle) + StringTable.GetString500() + GetPartTypeId(name, subsystem) + StringTable.GetString241());
            }
            else
            {
                return false;
            }
            {
                if (parts.Count > 0)
                {
                    // Rows are checked in load order, and the first decisive row wins. With Kinds
                    // [2, 0] and isKindZero true, row 2 passes and row 0 returns true. With Kinds
                    // [5, 0], Kind 5 returns false before row 0 is reached.
                    foreach (PartData.PartRecordRow row in parts)
                    {
                        switch (row.Kind)
                        {
                            case 0:
                                if (isKindZero) return true;
                                break;
                            case 1:
                            case 2:
                            case 3:
                                if (!isKindZero) return true;
                                break;
                            default:
                                return false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only for exactly one row. With two or more rows for the pair it returns
        /// false, so SaveRecordByGuid still writes.
        /// </summary>
        private static bool PartExists(Guid partTypeId, string vehicle)
        {
            PartData.PartRecord parts = new PartData.PartRecord();
            DataWriter writer = new DataWriter();
            writer.Fill(parts, StringTable.GetString240() + EscapeQuotes(vehicle) + StringTable.GetString500() + partTypeId + StringTable.GetString241());

            if (parts.Count == 1)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Steps run in this order: make sure the part type exists, derive the flag from kind,
        /// check for a Kind conflict, then write. For example, kind 2 gives isKindZero false, so a
        /// stored row with Kind 1 makes the method return -1. Otherwise it returns writer.Update's
        /// result.
        /// </summary>
        public static int SaveFullRecord(string name, string subsystem, string vehicle, string manuf,  System.Nullable<decimal> price,  System.Nullable<decimal> laborPrice, System.Nullable<DateTime> purchased,  string warrantyLength, string description, string status,  System.Nullable<int> odometer,  short quantity, System.Nullable<int> nextRevision, string manufPartId, System.Nullable<Guid> photoGuid,  string retailer,byte kind)
        {
            DataWriter writer = new DataWriter();
            // A part type is created first when missing, so the GetPartTypeId call below finds
            // exactly one row instead of failing on an empty table.
            if (!PartTypeExists(name, subsystem))
            {
                PartTypeAdapter partTypes = new PartTypeAdapter();
                // The new type gets a fresh Guid, the subsystem, the name, the record's
                // description and true. The description argument therefore reaches both the part
                // type and the part record.
                partTypes.Insert(System.Guid.NewGuid(), subsystem, name, description, true);
            }
            // HasKindConflict below compares this flag against the stored Kind values.
            bool isKindZero = kind == 0;

            // HasKindConflict returning true means an existing row for this vehicle conflicts with
            // the requested flag, so nothing is written.
            if (!HasKindConflict(name, subsystem, vehicle, isKindZero))
            {
                return writer.Update(GetPartTypeId(name, subsystem), vehicle, manuf, price, purchased, warrantyLength, status, description, odometer, quantity, nextRevision, laborPrice, manufPartId, photoGuid, retailer, kind);
            }
            return -1;
        }

        /// <summary>
        /// Takes the part type id directly, so no name lookup or type creation happens. The
        /// odometer parameter is a plain int, not nullable.
        /// </summary>
        public static int SaveRecordByGuid(Guid partTypeId, string vehicle, string manuf,  System.Nullable<decimal> price, System.Nullable<decimal> laborPrice, System.Nullable<DateTime> purchased, string warrantyLength, string description, string status,  int odometer, short quantity,  System.Nullable<int> nextRevision, string manufPartId,  System.Nullable<Guid> photoGuid,  string retailer, byte kind)
        {
            DataWriter writer = new DataWriter();
            // The write happens only when no row exists for this id and vehicle; -1 means the
            // pair was already taken.
            if(!PartExists(partTypeId, vehicle))
            {
                return writer.Update(partTypeId,vehicle,manuf,price,purchased,warrantyLength,status,description,odometer,quantity,nextRevision,laborPrice,manufPartId,photoGuid,retailer,kind);
            }
            return -1;
        }

        /// <summary>
        /// Unlike SaveFullRecord, this performs no existence or flag check, and the part type must
        /// already exist for GetPartTypeId to succeed.
        /// </summary>
        public static int SaveRecordWithGuid(string name, string subsystem, string vehicle, string manuf,  System.Nullable<decimal> price,  System.Nullable<decimal> laborPrice, System.Nullable<DateTime> purchased,  string warrantyLength, string description, string status,  System.Nullable<int> odometer,  short quantity, System.Nullable<int> nextRevision, string manufPartId, Guid photoGuid,  string retailer,byte kind)
        {
            DataWriter writer = new DataWriter();
            // Throws when the name and subsystem pair has no row, before anything is written.
            Guid partTypeId = GetPartTypeId(name, subsystem);

            // partTypeId and vehicle are passed again as the last two arguments, the same pattern
            // as in UpdateAttribute.
            return writer.Update(partTypeId, vehicle, manuf, price, purchased, warrantyLength, status, description, odometer, quantity, nextRevision, laborPrice, manufPartId, photoGuid, retailer, kind, partTypeId, vehicle);
        }

        /// <summary>
        /// Passes null as the first adapter argument, followed by the id, name and flag, and
        /// returns the adapter's result.
        /// </summary>
        public static int SaveByteFlag(Guid id, string name, byte flag)
        {
            FlagAdapter adapter = new FlagAdapter();
            return adapter.Update(null, id, name, flag);
        }

        /// <summary>
        /// Reads the typed Name property of each row matching the escaped code; no match gives an
        /// empty list.
        /// </summary>
        public static List<string> GetNamesByCode(string code)
        {
            List<string> names = new List<string>();
            ServiceDataSet.NameDataTable table = new ServiceDataSet.NameDataTable();
            NameTableAdapter adapter = new NameTableAdapter();
            adapter.Fill(table, StringTable.GetString501() + EscapeQuotes(code) + StringTable.GetString502());
            foreach (ServiceDataSet.NameRow row in table)
            {
                names.Add(row.Name.ToString());
            }
            return names;
        }

        /// <summary>
        /// Returns null when nothing matches, unlike GetOdometer, which throws. When several rows
        /// match, the first loaded row is used.
        /// </summary>
        public static string GetValueByGuid(string code, Guid id)
        {
            ServiceDataSet.ValueDataTable table = new ServiceDataSet.ValueDataTable();
            ValueTableAdapter adapter = new ValueTableAdapter();
            adapter.Fill(table, StringTable.GetString501() + EscapeQuotes(code) + StringTable.GetString503() + id.ToString() + StringTable.GetString502());
            if (table.Rows.Count == 0)
            {
                return null;
            }
            return table[0].Value.ToString();
        }

        public static void DeleteByGuid(string code, Guid id, System.Nullable<int> value)
        {
            ValueTableAdapter adapter = new ValueTableAdapter();
            // The adapter takes value, id and code, the reverse of this method's parameter order.
            adapter.Delete(value, id, code);
        }

        /// <summary>
        /// For each history row the due reading is StartOdometer plus Interval, and a row is kept
        /// when current &lt; due &lt;= current + range. With current 50000 and range 5000, a due of
        /// 52000 or 55000 is kept, while 50000 and 55001 are dropped.
        /// </summary>
        public static List<Part> GetPartsWithinOdometer(string code, int range)
        {
            List<Part> parts = new List<Part>();
            ServiceDataSet.PartHistoryDataTable table = new ServiceDataSet.PartHistoryDataTable();
            PartHistoryTableAdapter adapter = new PartHistoryTableAdapter();
            adapter.Fill(table, StringTable.GetString501() + EscapeQuotes(code) + StringTable.GetString504());
            // The current reading comes from the vehicle's row; GetOdometer throws if the code has
            // no row, so an unknown code fails here rather than returning an empty list.
            int current = GetOdometer(code);
            foreach (ServiceDataSet.PartHistoryRow row in table)
            {
                if (row.StartOdometer + row.Interval <= range + current && row.StartOdometer + row.Interval > current)
                {
                    Part part = new Part();
                    part.SelectedPart = row.PartName;
                    part.OdometerReading = row.StartOdometer + row.Interval;
                    parts.Add(part);
                }
            }
            // Sorts ascending by due reading. List.Sort is unstable, so parts with equal readings
            // may appear in either order.
            parts.Sort(CompareByOdometer);
            return parts;
        }

        /// <summary>
        /// Keeps every history row whose due reading is at or below the current odometer, with no
        /// lower bound. With current 50000, a due of 50000 is included here and left out of
        /// GetPartsWithinOdometer, so the two lists never overlap.
        /// </summary>
        public static List<Part> GetPartsUpToOdometer(string code)
        {
            List<Part> parts = new List<Part>();
            ServiceDataSet.PartHistoryDataTable table = new ServiceDataSet.PartHistoryDataTable();
            PartHistoryTableAdapter adapter = new PartHistoryTableAdapter();
            adapter.Fill(table, StringTable.GetString501() + EscapeQuotes(code) + StringTable.GetString504());
            // Called after the fill, so an unknown code throws here, as in GetPartsWithinOdometer.
            int current = GetOdometer(code);
            foreach (ServiceDataSet.PartHistoryRow row in table)
            {
                if (row.StartOdometer + row.Interval <= current)
                {
                    Part part = new Part();
                    part.SelectedPart = row.PartName;
                    part.OdometerReading = row.StartOdometer + row.Interval;
                    parts.Add(part);
                }
            }
            parts.Sort(CompareByOdometerReading);
            return parts;
        }

        public static Guid GetGuidFromQuery(string key)
        {
            ToolDataSet.ToolDataTable table = new ToolDataSet.ToolDataTable();
            ToolRepository repository = new ToolRepository();
            // The filter comes entirely from StringTable. The Id of the first row is returned, and
            // an empty table throws.
            repository.Fill(table, StringTable.GetString505());
            return table[0].Id;
        }

        public static Guid GetToolId(string name, string code)
        {
            ToolDataSet.ToolDataTable table = new ToolDataSet.ToolDataTable();
            ToolRepository repository = new ToolRepository();
            // Throws when no tool matches the name and code; when several match, the first row's
            // Id is used.
            repository.Fill(table, StringTable.GetString253() + EscapeQuotes(name) + StringTable.GetString426() + EscapeQuotes(code) + StringTable.GetString241());
            return table[0].Id;
        }

        /// <summary>
        /// Matches on name alone and needs exactly one row, so two or more tools with that name
        /// count as absent.
        /// </summary>
        private static bool ToolExists(string name)
        {
            ToolDataSet.ToolDataTable table = new ToolDataSet.ToolDataTable();
            ToolRepository repository = new ToolRepository();
            repository.Fill(table, StringTable.GetString253() + EscapeQuotes(name) + StringTable.GetString241());
            if (table.Count != 1)
            {
                return false;
            }
            return true;
        }

        public static bool ToolWithCodeExists(string name, string code)
        {
            ToolDataSet.ToolDataTable table = new ToolDataSet.ToolDataTable();
            ToolRepository repository = new ToolRepository();
            repository.Fill(table, StringTable.GetString253() + EscapeQuotes(name) + StringTable.GetString426() + EscapeQuotes(code) + StringTable.GetString241());
            if (table.Count != 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns -1 when ToolExists finds the name. Otherwise it inserts a row with a fresh Guid,
        /// a null code and Guid.Empty in the nullable Guid slot.
        /// </summary>
        public static int InsertTool(string name, string description, string location, string notes, System.Nullable<decimal> price, System.Nullable<DateTime> purchased, System.Nullable<DateTime> serviced, string vendor, string category, Guid ownerId)
        {
            ToolRepository repository = new ToolRepository();
            if (!ToolExists(name))
            {
                return repository.Insert(Guid.NewGuid(), name, null, description, price, purchased, vendor, category, location, serviced, new System.Nullable<Guid>(Guid.Empty), notes);
            }
            return -1;
        }

        public static int InsertToolWithCode(string name, string code, string description, string location, string notes, System.Nullable<decimal> price, System.Nullable<DateTime> purchased, System.Nullable<DateTime> serviced, string vendor, string category, Guid ownerId)
        {
            ToolRepository repository = new ToolRepository();
            // Uniqueness here is checked on the name and code pair, not on the name alone as in
            // InsertTool.
            if (!ToolWithCodeExists(name, code))
            {
                return repository.Insert(Guid.NewGuid(), name, code, description, price, purchased, vendor, category, location, serviced, new System.Nullable<Guid>(Guid.Empty), notes);
            }
            return -1;
        }

        /// <summary>
        /// GetToolId throws when the name and code pair is missing, before any update. The resolved
        /// id is then passed first and last to Update.
        /// </summary>
        public static int UpdateToolByNameAndCode(string name, string code, string description, string location, string notes, System.Nullable<decimal> price, System.Nullable<DateTime> purchased, System.Nullable<DateTime> serviced, string vendor, string category, Guid ownerId)
        {
            ToolRepository repository = new ToolRepository();
            Guid id = GetToolId(name, code);
            return repository.Update(id, name, code, description, price, purchased, vendor, category, location, serviced, new System.Nullable<Guid>(Guid.Empty), notes, id);
        }

        /// <summary>
        /// The caller supplies the id, which is passed both first and last; name and code are sent
        /// as new values.
        /// </summary>
        public static int UpdateTool(Guid id, string name, string code, string description, string location, string notes, System.Nullable<decimal> price, System.Nullable<DateTime> purchased, System.Nullable<DateTime> serviced, string vendor, string category, Guid ownerId)
        {
            ToolRepository repository = new ToolRepository();
            return repository.Update(id, name, code, description, price, purchased, vendor, category, location, serviced, new System.Nullable<Guid>(Guid.Empty), notes, id);
        }

        /// <summary>
        /// Returns -1 both for an empty table and for any exception, so a stored Amount of -1
        /// cannot be told apart from either case.
        /// </summary>
        public static double GetLatestValue()
        {
            try
            {
                TypedDataSet.LatestDataTable table = new TypedDataSet.LatestDataTable();
                TableAdapter adapter = new TableAdapter();
                adapter.Fill(table);
                if (table.Count == 0)
                {
                    return -1d;
                }
                return table[0].Amount;
            }
            catch (Exception)
            {
                return -1d;
            }
        }

        /// <summary>
        /// Same pattern as GetLatestValue, but returns the first row's Number.
        /// </summary>
        public static int GetLatestIntValue()
        {
            try
            {
                TypedDataSet.LatestDataTable table = new TypedDataSet.LatestDataTable();
                TableAdapter adapter = new TableAdapter();
                adapter.Fill(table);
                if (table.Count == 0)
                {
                    return -1;
                }
                return table[0].Number;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Any exception from Insert is caught and dropped, so the caller gets no signal whether
        /// the row was stored.
        /// </summary>
        public static void SaveValue(double amount, int number)
        {
            try
            {
                TableAdapter adapter = new TableAdapter();
                adapter.Insert(amount, number);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a script from StringTable fragments, formats the amount with the invariant
        /// culture so the decimal separator is a period in every locale, and runs each
        /// carriage-return-separated segment as its own command on one open connection.
        /// </summary>
        public static void RunScriptStatements(float amount, int number)
        {
            string connectionString = WpfShopTracker.Properties.Settings.Default.CarTrackerConnectionString;
            string script = StringTable.GetString506() + amount.ToString(CultureInfo.InvariantCulture) + StringTable.GetString507() + number.ToString() + StringTable.GetString508();
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                using SqlCeCommand command = new SqlCeCommand();
                command.Connection = connection;
                command.Connection.Open();
                // SQL Server Compact runs one statement per command, which is why the script is
                // split and run segment by segment.
                string[] statements = script.Split('\r');
                foreach (string statement in statements)
                {
                    try
                    {
                        command.CommandText = statement;
                        command.ExecuteNonQuery();
                    }
                    catch (SqlCeException ex)
                    {
                        // A SqlCeException whose text contains the StringTable marker ends the
                        // method and skips the remaining segments. Any other exception is ignored
                        // and the loop goes on; the using blocks dispose the command and
                        // connection in both cases.
                        if (ex.ToString().Contains(StringTable.GetString509()))
                        {
                            return;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Orders parts by ascending OdometerReading; it is used for the list from
        /// GetPartsWithinOdometer.
        /// </summary>
        private static int CompareByOdometer(Part first, Part second)
        {
            return first.OdometerReading.CompareTo(second.OdometerReading);
        }

        /// <summary>
        /// Has the same body as CompareByOdometer and is used for the list from
        /// GetPartsUpToOdometer.
        /// </summary>
        private static int CompareByOdometerReading(Part first, Part second)
        {
            return first.OdometerReading.CompareTo(second.OdometerReading);
        }

        /// <summary>
        /// Doubles each single quote before the value is joined into filter text, so "it's" becomes
        /// "it''s". A null argument returns null, and string concatenation then treats it as an
        /// empty string.
        /// </summary>
        internal static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
