/*
 * Holds one row of a local table keyed by a long id, with username, remoteId and PARTNER_IDParam
 * strings, and moves it between that table, JSON and memory. Property setters and the database
 * methods keep three flags: new, dirty and deleted. Save picks Create or Update from these flags,
 * Bind and the JSON reader set them from what was read, and _toJSON turns them into an _op letter.
 * Every database method takes a connection from CYVANIX_2DB, releases it in finally and wraps
 * DataException in PersistenceException 21012. An id of zero is replaced by LocalKeyGenerator
 * before it is used as a key.
 */
using System;

namespace CYVANIX_2.intrnl
{
public class WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq : Sybase.Reflection.IClassWithMetaData
{
private string __username;
public string Username
{
get
{
return __username;
}
set
{
// Dirty is set only when the value changes, so assigning the same value leaves a clean object
// clean; each setter here works the same way.
if ( __username != value )
_isDirty = true;
__username = value;
}
}
private string __remoteId;
public string RemoteId
{
get
{
return __remoteId;
}
set
{
if ( __remoteId != value )
_isDirty = true;
__remoteId = value;
}
}
private string __PARTNER_IDParam = com.sybase.afx.json.JsonValue.GetNullableString( "" );
public string PARTNER_IDParam
{
get
{
return __PARTNER_IDParam;
}
set
{
if ( __PARTNER_IDParam != value )
_isDirty = true;
__PARTNER_IDParam = value;
}
}
/// <summary>
/// Zero means no id yet; _pk and Create assign a generated one the first time it is needed.
/// </summary>
private long __id;
public long Id
{
get
{
return __id;
}
set
{
if ( __id != value )
_isDirty = true;
__id = value;
}
}
protected bool _isDirty = false;
/// <summary>
/// New starts true, so a fresh object's first Save inserts; Bind, Create, Update and Delete set it
/// to false.
/// </summary>
protected bool _isNew = true;
protected bool _isDeleted = false;
/// <summary>
/// Shared by all instances, and null until a handler is registered or GetCallbackHandler installs
/// the default.
/// </summary>
private static Sybase.Persistence.ICallbackHandler _callbackHandler;
public Sybase.Reflection.ClassMetaData GetClassMetaData() {
return META_DATA;
}
/// <summary>
/// One static metadata instance serves GetClassMetaData, GetMetaData and GetMetaClass.
/// </summary>
private static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData META_DATA = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData();
public static Sybase.Reflection.EntityMetaData GetMetaData() {
return META_DATA;
}
/// <summary>Get EntityClass </summary>
public static Sybase.Persistence.EntityClass GetMetaClass() {
return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIX_2.CYVANIX_2DB_RM.Instance);
}
public WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq() {
_init();
}
protected void _init() {
}
/// <summary>
/// Callers can set dirty directly, for instance to make Save run Update on an object that is
/// already saved.
/// </summary>
public bool IsDirty { get { return _isDirty; } set { _isDirty = value; } }
public bool IsNew { get { return _isNew; } }
public bool IsDeleted { get { return _isDeleted; } }
/// <summary>Get the primary key of this object.</summary>
/// <returns>primary key </returns>
public Nullable<long> _pk() {
// Reading the key has a side effect: an object with id 0 gets a generated id here, so Equals and
// GetHashCode also assign one.
if(__id == 0) __id = LocalKeyGenerator.GenerateId();
return __id;
}

/// <summary>Get string presentation of the primary key.</summary>
/// <returns>primary key in String </returns>
public string KeyToString() {
return Convert.ToString(__id);
}
public override bool Equals(Object that) {
var thatObj = that as CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq;
if (thatObj == null) {
return false;
}
// Both calls can assign ids, so two objects are equal only when their ids match, whatever their
// other fields hold.
Nullable<long> thisKey = _pk();
Nullable<long> thatKey = thatObj._pk();
if ((thisKey == null) || (thatKey == null)) return false;
return thisKey.Equals(thatKey);
}
public override int GetHashCode() {
try {
// Because _pk fixes the id of an unsaved object first, the hash stays stable afterwards and agrees
// with Equals.
Nullable<long> key = _pk();
return key.GetHashCode();
} catch (System.Exception) {
//ignore
return __id.GetHashCode();
}
}
/// <summary>Copy values from the given object to this object.</summary>
public void CopyAll(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity) {
// The id is not copied here; CopyFlags copies it along with the state flags, so Refresh and Merge
// call both.
__username = entity.__username;
__remoteId = entity.__remoteId;
__PARTNER_IDParam = entity.__PARTNER_IDParam;
}
/// <summary>Copy flag value from the given object to this object.</summary>
public void CopyFlags(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity) {
this._isNew= entity._isNew;
this._isDirty= entity._isDirty;
this._isDeleted= entity._isDeleted;
__id = entity.Id; 
}
/// <summary>Register a <c>Sybase.Persistence.ICallbackHandler</c> interface.
/// @param handler callback handler instance</summary>
public static void RegisterCallbackHandler(Sybase.Persistence.ICallbackHandler handler) {
_callbackHandler = handler;
}
/// <summary>Get the registered callback handler.
/// @return callback handler instance</summary>
public static Sybase.Persistence.ICallbackHandler GetCallbackHandler() {
if (_callbackHandler == null) {
RegisterCallbackHandler(new Sybase.Persistence.DefaultCallbackHandler());
}
return _callbackHandler;
}
/// <summary>Reload the object from database</summary>
public void Refresh() {
// A new object has no row yet, so nothing is reloaded; otherwise Load throws
// ObjectNotFoundException if the row is gone.
if (!_isNew) {
var entity = CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.Load(this._pk());
this.CopyAll(entity);
this.CopyFlags(entity);
// Flags are forced to saved and clean after copying, whatever the loaded object held.
_isNew = false;
_isDirty = false;
}
}
/// <summary>Find the object from database, using the given primary key.
/// @return an object or null if not found.</summary>
private static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _find(long id, string sql, bool findOs, bool findNonPending) {
// A read connection is taken here and released in finally, even when the query throws.
var _conn = CYVANIX_2.CYVANIX_2DB.AcquireDBReadConnection();
System.Data.IDataReader rs = null;
int nRows = 0;
try {
CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _theNew = null;
using (var cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", id);
using (rs = cmd.ExecuteReader()) {
// If several rows matched, each is bound in turn and the last one is returned; with no match, null
// is returned.
while (com.sybase.afx.db.ReaderUtil.Read(_conn.GetConnectionProfile(), rs)) {
_theNew = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
_theNew.Bind(_conn.GetConnectionProfile(),rs);
nRows++;
}
if (rs != null) {
com.sybase.afx.db.ReaderUtil.Close(_conn.GetConnectionProfile(), rs, nRows);
}
if (cmd != null) {
cmd.Dispose();
}
}
}
return _theNew;
} catch (System.Data.DataException databaseException) {
throw new Sybase.Persistence.PersistenceException(
21012,
databaseException.ToString(),
databaseException
);
} finally {
CYVANIX_2.CYVANIX_2DB.ReleaseDBConnection();
}
}
/// <summary>Find the object from database, using the given primary key.
/// @return an object or null if not found.</summary>
public static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Find(long id)
{
// The select lists columns in the order Bind reads them by position: username 0, remoteId 1,
// PARTNER_IDParam 2, id 3.
return CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq._find(id,"select \"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\" from cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq where \"id\"=?", false, false);
}
/// <summary>Bind column values to the given object.</summary>
protected void Bind(Sybase.Persistence.ConnectionProfile profile, System.Data.IDataReader rs) {
// These ordinals must stay in step with the column order of every select that feeds Bind.
__username = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs, "username",0);
__remoteId = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs, "remoteId",1);
__PARTNER_IDParam = com.sybase.afx.db.ReaderUtil.GetNullableStringUL(profile,rs, "PARTNER_IDParam",2);
__id  = com.sybase.afx.db.ReaderUtil.GetLong(profile,rs, "id",3);
// A bound object mirrors its row, so it is marked as neither new nor dirty.
this._isNew     = false;
this._isDirty   = false;
}
/// <summary>Load the object from database.</summary>
/// <exception cref="Sybase.Persistence.ObjectNotFoundException">if no object is found.</exception>
public static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Load(long id)
{
var result = CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.Find(id);
if (result == null) {
// Unlike Find, a missing row is an error here.
throw new Sybase.Persistence.ObjectNotFoundException(22400);
}
return result;
}
/// <summary>Find the object from database, using the given primary key.
/// @return an object or null if not found.</summary>
public static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Find(Nullable<long> _id) {
// Value throws InvalidOperationException when _id has no value, before any query runs.
return CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.Find(_id.Value);
}
/// <summary>Load the object from database.</summary>
/// <exception cref="Sybase.Persistence.ObjectNotFoundException">if no object is found.</exception>
public static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Load(Nullable<long> _id) {
return CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.Load(_id.Value);
}
/// <summary>Save this object into database if <c>IsNew</c> is true, otherwise update the object.</summary>
/// <exception cref="Sybase.Persistence.PersistenceException">in case of error.</exception>
public void Save() {
// New wins over dirty, and a clean object that is already saved causes no database write.
if (IsNew) {
Create();
} else
if (_isDirty) {
Update();
}
}
/// <summary>Save the given entity into database. The object will be saved or updated.</summary>
/// <exception cref="Sybase.Persistence.PersistenceException">in case of error.</exception>
public static WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq Merge(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq entity) {
// _pk gives the entity an id if it had none, so the lookup and a later insert use the same key.
var result = Find(entity._pk());
bool found = result != null;
if (result == null) {
result = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
}
result.CopyAll(entity);
// The flags are copied, but whether a row with that id was found decides what Save does; a
// deleted entity with no row is not recreated.
result.CopyFlags(entity);
// Example: when no row is found and the entity is not deleted, the result is new and Save inserts
// it; when a row is found, the result is not new.
result._isNew = !found && !entity._isDeleted;
// A found row is always rewritten, even if the entity was clean.
if (found) result._isDirty = true;
result.Save();
return result;
}
/// <summary>Create an object with the given primary key in database. </summary>
/// <exception cref="Sybase.Persistence.PersistenceException">in case of error.</exception>
private void CreateBySQL(Sybase.Persistence.ConnectionWrapper _conn, string sql, WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject) {
// Parameters are set by name in the order of the insert's placeholders: username, remoteId,
// PARTNER_IDParam, id.
using (var cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn, sql)) {
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "username", __theObject.Username);
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "remoteId", __theObject.RemoteId);
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(), cmd, "PARTNER_IDParam", __theObject.PARTNER_IDParam);
com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(), cmd, "id", __theObject.Id);
cmd.ExecuteNonQuery();
cmd.Dispose();
}
}
/// <summary>Create an object with the given primary key in database. </summary>
/// <exception cref="Sybase.Persistence.PersistenceException">in case of error.</exception>
public void Create()
{
var _conn = CYVANIX_2.CYVANIX_2DB.AcquireDBWriteConnection();
try {
// The key is generated before the insert, so the row and this object carry the same id.
if(__id == 0) __id = LocalKeyGenerator.GenerateId();
CreateBySQL(_conn,"insert cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq (\"username\",\"remoteId\",\"PARTNER_IDParam\",\"id\") values (?,?,?,?)",this);
this._isNew = false;
this._isDeleted = false;
this._isDirty = false;
return;
} catch (Sybase.Persistence.PersistenceException) {
// PersistenceException passes through unchanged; only DataException is wrapped.
throw;
} catch (System.Data.DataException databaseException) {
throw new Sybase.Persistence.PersistenceException(
21012,
databaseException.ToString(),
databaseException
);
} finally {
CYVANIX_2.CYVANIX_2DB.ReleaseDBConnection();
}
}
/// <summary>Delete the object from database. </summary>
/// <exception cref="Sybase.Persistence.PersistenceException">in case of error.</exception>
public void Delete()
{
var _conn = CYVANIX_2.CYVANIX_2DB.AcquireDBWriteConnection();
try {
// Deletes by the current Id, and the affected row count is not checked.
using (var cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,"delete cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq where \"id\"=?")) {
com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),cmd, "id",Id);
cmd.ExecuteNonQuery();
cmd.Dispose();
}
this._isNew = false;
// Dirty is left as it was, but _toJSON checks deleted before dirty, so the object is then sent as
// a delete.
this._isDeleted = true;
return;
} catch (System.Data.DataException databaseException) {
throw new Sybase.Persistence.PersistenceException(
21012,
databaseException.ToString(),
databaseException
);
} finally {
CYVANIX_2.CYVANIX_2DB.ReleaseDBConnection();
}
}
/// <summary>Update the object in database </summary>
/// <exception cref="Sybase.Persistence.PersistenceException">in case of error.</exception>
public void Update()
{
var _conn = CYVANIX_2.CYVANIX_2DB.AcquireDBWriteConnection();
try {
// Only the three string columns change; id is the key and is bound last to match the where clause.
using (var cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,"update cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq set \"username\"=?,\"remoteId\"=?,\"PARTNER_IDParam\"=? where \"id\"=?")) {
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),cmd, "username",Username);
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),cmd, "remoteId",RemoteId);
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),cmd, "PARTNER_IDParam",PARTNER_IDParam);
com.sybase.afx.db.CommandUtil.SetLong(_conn.GetConnectionProfile(),cmd, "id",Id);
cmd.ExecuteNonQuery();
cmd.Dispose();
}
// After success the object counts as saved and clean, so a further Save does nothing until a
// setter changes a value.
this._isNew = false;
this._isDirty = false;
this._isDeleted = false;
return;
} catch (System.Data.DataException databaseException) {
throw new Sybase.Persistence.PersistenceException(
21012,
databaseException.ToString(),
databaseException
);
} finally {
CYVANIX_2.CYVANIX_2DB.ReleaseDBConnection();
}
}
/// <summary>Get the associated synchronization group</summary>
/// <returns>synchronization group</returns>
public static Sybase.Persistence.ISynchronizationGroup GetSynchronizationGroup()
{
// The group is looked up by the fixed name given here.
return CYVANIX_2DB.GetSynchronizationGroup("unsubscribe");
}
/// <summary>Get all instances of this class from database.</summary>
public static Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> FindAll(int skip, int take)
{
// start at counts rows from 1, so skip 0 becomes start at 1; for example, skip 10 and take 5 give
// select top 5 start at 11, which returns rows 11 to 15.
skip++;
var result = new Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq>();
System.Data.IDataReader rs = null;
int nRows = 0;
Sybase.Persistence.ConnectionWrapper _conn = null;
try {
_conn = CYVANIX_2.CYVANIX_2DB.AcquireDBReadConnection();
// Columns keep the order that Bind reads by position.
String sqlselect = " s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\" s";
// take and skip are ints turned into text, so only digits reach the SQL string.
sqlselect = "select top " + take.ToString() + " start at " + skip.ToString() + " " + sqlselect;
using (var cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sqlselect)) {
using (rs = cmd.ExecuteReader()) {
while (com.sybase.afx.db.ReaderUtil.Read(_conn.GetConnectionProfile(),rs)) {
var _theNew = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
_theNew.Bind(_conn.GetConnectionProfile(),rs);
nRows++;
result.Add(_theNew);
}
if (rs != null) {
com.sybase.afx.db.ReaderUtil.Close(_conn.GetConnectionProfile(), rs, nRows);
}
if (cmd != null) {
cmd.Dispose();
}
}
}
sqlselect = null;
} catch (System.Data.DataException databaseException) {
throw new Sybase.Persistence.PersistenceException(
21012,
databaseException.ToString(),
databaseException
);
} finally {
// Release happens only when a connection was obtained, since AcquireDBReadConnection sits inside
// the try here.
if (_conn != null) {
CYVANIX_2.CYVANIX_2DB.ReleaseDBConnection();
}
}
return result;
}
/// <summary>Get all instances of this class from database.</summary>
public static Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> FindAll() {
// Skip 0 and take 1000000 become top 1000000 start at 1, so at most that many rows come back.
return FindAll(0, 1000000);
}
/// <summary>Get WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq_Sub instances of this class from database.</summary>
public static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq FindSub(string _username,string PARTNER_ID) {
CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq result = null;
System.Data.IDataReader rs = null;
int nRows = 0;
Sybase.Persistence.ConnectionWrapper _conn = null;
try {
_conn = CYVANIX_2.CYVANIX_2DB.AcquireDBReadConnection();
// Rows match on username and on PARTNER_IDParam, where a null PARTNER_ID matches only rows whose
// column is null, since = never matches NULL; a null _username matches no row.
String sqlselect = "select s.\"username\",s.\"remoteId\",s.\"PARTNER_IDParam\",s.\"id\" from \"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter_pull_pq\" s where s.\"username\" =? and ( s.\"PARTNER_IDParam\"=? or (s.\"PARTNER_IDParam\" IS NULL AND CAST(? AS varchar(100)) IS NULL))";
using (var cmd = com.sybase.afx.db.CommandUtil.CreateCommand(_conn,sqlselect)) {
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),cmd,"_username", _username);
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),cmd,"PARTNER_ID", PARTNER_ID);
// PARTNER_ID is bound a second time because it fills two placeholders: the equality test and the
// null test.
com.sybase.afx.db.CommandUtil.SetNullableString(_conn.GetConnectionProfile(),cmd,"PARTNER_ID", PARTNER_ID);
using (rs = cmd.ExecuteReader()) {
while (com.sybase.afx.db.ReaderUtil.Read(_conn.GetConnectionProfile(),rs)) {
var _theNew = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
_theNew.Bind(_conn.GetConnectionProfile(),rs);
nRows++;
// If more than one row matches, the last one read is returned; no match gives null.
result = _theNew;
}
if (rs != null) {
com.sybase.afx.db.ReaderUtil.Close(_conn.GetConnectionProfile(), rs, nRows);
}
if (cmd != null) {
cmd.Dispose();
}
}
}
sqlselect = null;
} catch (System.Data.DataException databaseException) {
throw new Sybase.Persistence.PersistenceException(
21012,
databaseException.ToString(),
databaseException
);
} finally {
if (_conn != null) {
CYVANIX_2.CYVANIX_2DB.ReleaseDBConnection();
}
}
return result;
}
/// <summary>Get the <c>Sybase.Persistence.LogRecord</c> entities related to this entity.</summary>
public Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords() {
// Records are looked up by this class's name and the id as text, which uses the stored id without
// generating one, so id 0 is searched as "0".
return LogRecordImpl.FindByEntity("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq", KeyToString());
}
public static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __fromJSON(object _json) {
return FromJSON(_json);
}
internal static CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq FromJSON(object _json) {
// A null JSON value gives null; any other value must be a JsonObject, or the cast throws
// InvalidCastException.
if (_json == null) {
return null;
}
var _object = new CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
_object._fromJSON((com.sybase.afx.json.JsonObject)_json);
return _object;
}
internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
// The keys read here are the ones _toJSON writes, so an object keeps its values and state through
// a round trip.
__username=_json.GetNullableString("username");
__remoteId=_json.GetNullableString("remoteId");
__PARTNER_IDParam=_json.GetNullableString("PARTNER_IDParam");
__id=_json.GetLong("id");
var _operation = _json.GetChar("_op");
// Only C, U and D set a flag; N or any other letter leaves the object not new, not dirty and not
// deleted.
this._isNew  = (_operation == 'C');
this._isDirty= (_operation == 'U');
this._isDeleted= (_operation == 'D');
}
public static com.sybase.afx.json.JsonObject __toJSON (CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object) {
return ToJSON(_object);
}
public static com.sybase.afx.json.JsonObject __toJSON (CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool _includeBigAttribute) {
// With false, the call goes through ToJSONWithoutBigAttribute, which passes false for both build
// graph and big attribute.
if (_includeBigAttribute) {
return ToJSON(_object);
} else {
return ToJSONWithoutBigAttribute(_object);
}
}
internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object) {
return ToJSON(_object, false, false, false);
}
internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object) {
return ToJSON(_object, false, false, true);
}
/// <summary>
/// The shorter overloads fill in defaults and end in the four-flag form: build graph false, and big
/// attribute and user attributes true unless given.
/// </summary>
internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object) {
return ToJSON(_object, false, true, true);
}
internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool __buildGraph) {
return ToJSON(_object, __buildGraph, true, true);
}
internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool __buildGraph, bool _includeBigAttribute) {
return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
}

internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
// A null object maps to null rather than to an empty JSON object.
if (_object == null) {
return null;
}
return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
}
internal com.sybase.afx.json.JsonObject _toJSON() {
return _toJSON(false, true, true);
}
internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
return _toJSON(__buildGraph, true, true);
}
internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
// Adds false for _isOldJson and forwards to the full form.
return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
}
internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson)
{
var __result = new com.sybase.afx.json.JsonObject();
char operation = 'N';
// The checks run in order new, deleted, dirty, so a new object that was also edited is still sent
// as a create, and 'N' means nothing to sync.
if (IsNew) { operation = 'C'; }else if (IsDeleted) { operation = 'D'; }else if (IsDirty) { operation = 'U'; }
// _op is written first and the field keys follow, matching what _fromJSON reads.
__result.Put("_op", operation);
__result.Put("username",Username);
__result.Put("remoteId",RemoteId);
__result.Put("PARTNER_IDParam",PARTNER_IDParam);
// Id is written as stored, so an object with id 0 is sent with 0 rather than a generated key.
__result.Put("id",Id);
return __result;
}

public static Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> __fromJSONList(object __array) {
return FromJSONList(__array);
}
public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> __array) {
return ToJSONList(__array);
}
internal static Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> FromJSONList(object __array) {
// The cast throws InvalidCastException for a non-array, while null stays null and gives a null
// result.
com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray) __array;
if (_array == null) {
return null;
}
var __list = new Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq>(_array.Count);
// Each element must be a JsonObject; a null element becomes a null entry through FromJSON.
foreach(com.sybase.afx.json.JsonObject _item in _array) {
__list.Add(FromJSON(_item));
}
return __list;
}
internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list) {
// Defaults are no graph, with the big attribute included.
return ToJSONList(_list, false);
}
internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list) {
// Passes false for both build graph and big attribute.
return ToJSONList(_list, false, false);
}
internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list, bool __buildGraph) {
return ToJSONList(_list, __buildGraph, true);
}
internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq> _list, bool __buildGraph, bool __includeBig) {
if (_list == null) {
return null;
}
// Capacity is preset to the list count, and each item goes through ToJSON, so null items become
// null entries.
var __array = new com.sybase.afx.json.JsonArray(_list.Count);
foreach(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq _item in _list) {
__array.Add(ToJSON(_item, __buildGraph, __includeBig));
}
return __array;
}
}
}
