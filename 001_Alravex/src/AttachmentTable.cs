/*
 * Links an origin table to its attachment table through a native object and moves attachments in
 * and out of it. Adds go through the bridge, either from a native stream or from wrapped content,
 * and write the new row id back into the Attachment. Each search returns a native cursor that
 * AssembleRow turns lazily into Attachment objects, copying the fixed columns plus every
 * non-reserved field into Attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

internal class AttachmentTable : RefCountedNativeObject
{
  public const string RelObjectIdFieldName = "REL_OBJECTID";
  public const string ContentTypeFieldName = "CONTENT_TYPE";
  public const string AttNameFieldName = "ATT_NAME";
  public const string DataSizeFieldName = "DATA_SIZE";
  public const string DataFieldName = "DATA";
  public const string AttachFieldName = "__ATTACH";

  public AttachmentTable(Table originTable, Table attachmentTable)
    : base(NativeRuntime.GetBridge().AttachmentTable_createInstance(originTable, attachmentTable))
  { }

  /// <summary>
  /// Each access calls the bridge again and returns a fresh Table wrapper.
  /// </summary>
  private Table Table => NativeRuntime.GetBridge().AttachmentTable_getTable(this).CastTable();

  /// <summary>
  /// Writes the attachment and stores the new row id back into attachment.Id before
  /// returning it.
  /// </summary>
  public long AddAttachment(Attachment attachment)
  {
    // Only a NativeStream takes the stream path; all other content, including a managed Stream,
    // goes through ContentWrapper.
    var stream = attachment.Content as NativeStream;
    var keywords = attachment.Attributes;
    IEnumerable<object> keywordValues = null;
    if (keywords != null)
    {
      // Attributes are flattened into key/value objects for the bridge; when there are no
      // attributes, null is passed.
      keywordValues = NativeMarshaller.ToKeyValueObjects<string, object>(keywords);
    }
    if (stream != null)
    {
      attachment.Id = NativeRuntime.GetBridge().AttachmentTable_addRowFromStream(this, attachment.ParentId, attachment.ContentType, attachment.Name, attachment.Size, ContentHandleGetter.GetHandle(stream), keywordValues);
      // Keeps the managed stream reachable until the native call that uses its raw handle has
      // returned.
      GC.KeepAlive(stream);
    }
    else
    {
      attachment.Id = NativeRuntime.GetBridge().AttachmentTable_addRow(this, attachment.ParentId, attachment.ContentType, attachment.Name, attachment.Size, ContentWrapper.Wrap(attachment.Content), keywordValues);
    }
    return attachment.Id;
  }

  private static Stream GetAttachmentDataByGdbValue(object val)
  {
    switch (val)
    {
      case byte[] bytes:
        // A byte array is wrapped in a MemoryStream; any other value is cast to Stream, so an
        // unsupported type throws InvalidCastException and null comes back as null.
        return new MemoryStream(bytes);
      default:
        return (Stream)val;
    }
  }

  /// <summary>
  /// The content of the attachment row id, read from its data field.
  /// </summary>
  public Stream GetAttachmentData(long id)
  {
    // Looks the row up by id in the attachment table itself, not in the origin table.
    return GetAttachmentDataByGdbValue(Table.GetRow(id)[DataFieldName]);
  }

  public void DeleteAttachment(long oid, long objectId)
  {
    NativeRuntime.GetBridge().AttachmentTable_deleteRow(this, oid, objectId);
  }

  public bool ValidateFields(IEnumerable<Field> fields = null)
  {
    return NativeRuntime.GetBridge().AttachmentTable_validateFields(this, fields);
  }

  public bool ImportAttachments(Workspace workspace, string displayName, QueryFilter filter,
    RefCountedNativeHandle handle, bool hasZ, bool hasM,
    bool outputEnvelope)
  {
    return NativeRuntime.GetBridge().AttachmentTable_import(this, workspace, displayName, filter, handle, hasZ, hasM, outputEnvelope);
  }

  public Attachment GetAttachment(long oid, bool includeGlobalId)
  {
    // FirstOrDefault returns null when the cursor is null or empty, and disposing the iterator
    // after the first item also disposes the cursor.
    var cursor = NativeRuntime.GetBridge().AttachmentTable_getRow(this, oid, includeGlobalId).CastCursor();
    return AssembleRow(cursor, includeGlobalId).FirstOrDefault();
  }

  public IEnumerable<Attachment> SearchAttachments(long oid, bool includeGlobalId)
  {
    var cursor = NativeRuntime.GetBridge().AttachmentTable_searchRows(this, oid, includeGlobalId).CastCursor();
    return AssembleRow(cursor, includeGlobalId);
  }

  public IEnumerable<Attachment> FindAttachments(QueryFilter filter, bool includeGlobalId)
  {
    if (filter == null)
    {
      // A null filter is replaced by a default QueryFilter before the native search.
      filter = new QueryFilter();
    }
    var cursor = NativeRuntime.GetBridge().AttachmentTable_search(this, filter, includeGlobalId).CastCursor();
    return AssembleRow(cursor, includeGlobalId);
  }

  /// <summary>
  /// Runs lazily: nothing is read until enumeration starts, and the cursor is disposed when
  /// enumeration completes or is stopped early.
  /// </summary>
  private IEnumerable<Attachment> AssembleRow(Cursor cursor, bool includeGlobalId)
  {
    if (cursor == null)
    {
      yield break;
    }
    using (cursor)
    {
      var oidIndex = cursor.FindField(Table.OIDFieldName);
      var relObjectIdIndex = cursor.FindField(ResourceTableLoader.GetEntry(27048));
      // The global id column is looked up only when requested; otherwise -1 marks it as absent and
      // it is never read.
      var globalIdIndex = includeGlobalId ? cursor.FindField(ResourceTableLoader.GetEntry(27117)) : -1;
      var attachmentNameIndex = cursor.FindField(ResourceTableLoader.GetEntry(26346));
      var contentTypeIndex = cursor.FindField(ResourceTableLoader.GetEntry(26352));
      var dataSizeIndex = cursor.FindField(ResourceTableLoader.GetEntry(26274));
      // Every non-reserved field becomes a key in Attributes; each cursor index is found once,
      // before the loop, rather than for every row.
      var keywordValueIndices = Table.Fields.Where(i => !IsReservedField(i.Name)).Select(i => new
      {
        Index = cursor.FindField(i.Name),
        i.Name
      }).ToArray();
      while (cursor.MoveNext())
      {
        var a = new Attachment();
        // Convert.ToInt64 accepts any numeric column type, and a null value gives 0.
        a.Id = Convert.ToInt64(cursor.GetValue(oidIndex));
        a.ParentId = Convert.ToInt64(cursor.GetValue(relObjectIdIndex));
        a.OriginGlobalId = includeGlobalId ? cursor.GetValue(globalIdIndex)?.ToString() : null;
        // Direct casts throw if the column holds a non-string value; null stays null.
        a.Name = (string)cursor.GetValue(attachmentNameIndex);
        a.ContentType = (string)cursor.GetValue(contentTypeIndex);
        a.Size = Convert.ToInt64(cursor.GetValue(dataSizeIndex));
        a.Attributes = keywordValueIndices.ToDictionary(i => i.Name, i => cursor.GetValue(i.Index));
        yield return a;
      }
    }
  }

  public IEnumerable<Field> AttachmentFields => Table.Fields.Where(IsAttachmentField).ToArray();

  private bool IsReservedField(string name)
  {
    // Matching is case-insensitive because the last argument of string.Compare is true, so the OID
    // field name counts as reserved whatever its case.
    string[] reservedNames =
    {
      Table.OIDFieldName,
      ResourceTableLoader.GetEntry(26975),
      ResourceTableLoader.GetEntry(27045),
      ResourceTableLoader.GetEntry(27062),
      ResourceTableLoader.GetEntry(27015),
      ResourceTableLoader.GetEntry(27030)
    };
    for (int i = 0; i < reservedNames.Length; i++)
    {
      if (string.Compare(reservedNames[i], name, true) == 0)
      {
        return true;
      }
    }
    return false;
  }

  private bool IsAttachmentField(Field field)
  {
    return IsReservedField(field.Name) == false;
  }
}
