// Stand-in for the host's document handling: DocuRef (an attachment of a record), DocuValue (the
// file, kept in the database), and DocumentManagement that attaches files and reads them back.
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuRef : Common
    {
        public static readonly int __k_DocuRefId = PredefinedFunctions.Tablename2id("DocuRef");
        public static readonly int __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefTableId");
        public static readonly int __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefRecId");
        public static readonly int __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "RefCompanyId");
        public static readonly int __k_TypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "TypeId");
        public static readonly int __k_ValueRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuRefId, "ValueRecId");

        public int RefTableId { get => (int)Field(__k_RefTableId_ID); set => FieldSet(value, __k_RefTableId_ID); }
        public long RefRecId { get => (long)Field(__k_RefRecId_ID); set => FieldSet(value, __k_RefRecId_ID); }
        public string RefCompanyId { get => (string)Field(__k_RefCompanyId_ID); set => FieldSet(value, __k_RefCompanyId_ID); }
        public string TypeId { get => (string)Field(__k_TypeId_ID); set => FieldSet(value, __k_TypeId_ID); }
        public long ValueRecId { get => (long)Field(__k_ValueRecId_ID); set => FieldSet(value, __k_ValueRecId_ID); }
        public string Name { get => (string)getFieldValue("Name"); set => setFieldValue("Name", value); }
        public NoYes DefaultAttachment { get => (NoYes)getFieldValue("DefaultAttachment"); set => setFieldValue("DefaultAttachment", value); }

        public DocuValue docuValue() => Tables.FindBy<DocuValue>("RecId", ValueRecId, false);

        /// <summary>Deletes the attachment, and its file when no other attachment points at it.</summary>
        public override void delete()
        {
            base.delete();
            if (Tables.FindBy<DocuRef>("ValueRecId", ValueRecId, false).RecId == 0)
            {
                Tables.FindBy<DocuValue>("RecId", ValueRecId, true).doDelete();
            }
        }

        /// <summary>The first attachment of a record.</summary>
        public static DocuRef findTableIdRecId(string dataAreaId, int tableId, long recId)
        {
            var buffer = new DocuRef();
            buffer.Find(buffer.TableId);
            buffer.FirstOnly();
            // The dataAreaId argument is not used, so an attachment with the same table and RecId
            // in any company matches. The host's method also compares RefCompanyId with it.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, __k_RefTableId_ID), new valueNode(tableId), XppOperator.EqualOperator),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, __k_RefRecId_ID), new valueNode(recId), XppOperator.EqualOperator),
                XppOperator.AndOperator), buffer);
            buffer.EndFind();
            return buffer;
        }
    }

    public class DocuValue : Common
    {
        public static readonly int __k_DocuValueId = PredefinedFunctions.Tablename2id("DocuValue");
        public static readonly int __k_OriginalFileName_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "OriginalFileName");

        public string OriginalFileName { get => (string)Field(__k_OriginalFileName_ID); set => FieldSet(value, __k_OriginalFileName_ID); }
        public string FileType { get => (string)getFieldValue("FileType"); set => setFieldValue("FileType", value); }
        public byte[] File { get => getFieldValue("File") as byte[]; set => setFieldValue("File", value); }
    }

    public static class DocumentManagement
    {
        /// <summary>Attaches a file to a record with a document type; the file is kept in DocuValue.</summary>
        public static DocuRef attachFile(int tableId, long recId, string dataAreaId, string typeId, Stream file, string fileName, string contentType, string name)
        {
            var content = new MemoryStream();
            file.CopyTo(content);
            var value = new DocuValue { OriginalFileName = fileName, FileType = contentType, File = content.ToArray() };
            value.doInsert();
            var reference = new DocuRef { RefTableId = tableId, RefRecId = recId, RefCompanyId = dataAreaId, TypeId = typeId, ValueRecId = value.RecId, Name = name };
            reference.doInsert();
            return reference;
        }

        public static Stream getAttachmentStream(DocuRef reference) => new MemoryStream(reference.docuValue().File ?? new byte[0]);
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>The host's attachment preview: which attachment of a record is its default one.</summary>
    public static class DocuRefImageAnnotatorController
    {
        public static DocuRef findDefaultAttachmentEnabledDocuRef(string dataAreaId, int tableId, long recId)
        {
            var buffer = new DocuRef();
            buffer.Search(buffer.TableId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, DocuRef.__k_RefTableId_ID), new valueNode(tableId), XppOperator.EqualOperator),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, DocuRef.__k_RefRecId_ID), new valueNode(recId), XppOperator.EqualOperator),
                XppOperator.AndOperator), buffer);
            while (buffer.NextRec())
            {
                if (buffer.RefCompanyId == dataAreaId && buffer.DefaultAttachment == NoYes.Yes) return buffer;
            }
            return buffer;
        }
    }
}
