/*
 * Implements a Peppol connector against a REST document platform. Each public override first
 * fetches an OAuth client-credentials token, then sets the shared request fields (URL, HTTP
 * method, content type and whether to send the bearer header) and sends one or more calls through
 * doRequest or doRequestStream, which build the HttpWebRequest in getWebRequest. Outbound invoices
 * and credit notes are uploaded in three steps: ask for a file slot, PUT the XML to the returned
 * upload URL, then look up the document id created from that file. Inbound work pages through the
 * purchases list, picks a document representation by content type and downloads it as XML or PDF.
 * Payment status, refusal and status calls send or read JSON that FormJsonSerializer maps to and
 * from the request and response classes. Every call reads the same instance fields and
 * getBearToken overwrites them, so the method, content type and bearer flag must be set after the
 * token call and before each request.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Newtonsoft.Json.Linq;

namespace Dynamics.AX.Application
{
    [Dynamics.AX.Application.Attributes.TALDETORPeppolConnectorTypeAttribute("TALDETORConnectorTypes.Banqup")]
    public class TALDETORBanqupConnector : TALDETORAbstractConnector
    {
        /// <summary>
        /// Resolved once per process from the class name; handle() returns this id.
        /// </summary>
        private static readonly int classId = PredefinedFunctions.ClassName2Id("TALDETORBanqupConnector");

        /// <summary>
        /// Full URL of the next call, normally built by setRequestUrl from the connection base URL;
        /// uploadDocument instead assigns an absolute upload URL.
        /// </summary>
        private string requestUrl = "";
        /// <summary>
        /// HTTP verb for the next call; getWebRequest writes a body only when this is POST or PUT.
        /// </summary>
        private string actionMethod = "";
        /// <summary>
        /// Holds the raw body of the token response as returned by getBearToken, and is sent as
        /// "Bearer &lt;value&gt;" when addBearer is set.
        /// </summary>
        private string bearerToken = "";
        /// <summary>
        /// Content type of the request body; only applied on POST and PUT, and for XML it is also
        /// sent as the Accept header.
        /// </summary>
        private string contentType = "";
        /// <summary>
        /// Not read or written by any method in this class.
        /// </summary>
        private string uploadUrl = "";
        private bool addBearer;
        /// <summary>
        /// Set to true by doRequest and doRequestStream when a non-rethrown failure is a 404;
        /// getInvoiceStatus resets it before its call.
        /// </summary>
        private bool fileNotFound;
        /// <summary>
        /// Header collection of the request being built, captured in getWebRequest so the
        /// overridable addWebRequestHeaders can add to it.
        /// </summary>
        private WebHeaderCollection webRequestHeaders;

        #region Status constants
        /// <summary>
        /// Default status reported for uploaded documents and the starting value in
        /// getInvoiceStatus.
        /// </summary>
        private const string statusSent = "SENT";
        /// <summary>
        /// Document status that makes getInvoiceStatus extract validation messages from the
        /// response.
        /// </summary>
        private const string statusInvalid = "INVALID";
        #endregion

        /// <summary>
        /// Gets classId of TALDETORBanqupConnector
        /// </summary>
        /// <returns>returns classId of TALDETORBanqupConnector</returns>
        public override int handle()
        {
            // Returns the id computed once in the static field, so each call gives the same value.
            return classId;
        }

        /// <summary>
        /// Creates a status for an outbound payment
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from connection</param>
        /// <param name = "_documentId">Id of the document</param>
        /// <param name = "_paymentAmount">Payment amount</param>
        /// <param name = "_closedDate">Invoice closed date</param>
        /// <param name = "_paymentMethod">Payment method</param>
        /// <param name = "_paymentReference">Payment reference</param>
        /// <param name = "_comment">Payment Comment</param>
        /// <returns>True if status have been set successfuly</returns>
        public override bool createOutboundPaymentStatus(string _supplierId, string _documentId, decimal _paymentAmount, Date _closedDate, string _paymentMethod)
        {
            // Forwards with an empty payment reference and comment to the full overload.
            return this.createOutboundPaymentStatus(_supplierId, _documentId, _paymentAmount, _closedDate, _paymentMethod, "", "");
        }

        public override bool createOutboundPaymentStatus(string _supplierId, string _documentId, decimal _paymentAmount, Date _closedDate, string _paymentMethod, string _paymentReference)
        {
            // Forwards with an empty comment to the full overload.
            return this.createOutboundPaymentStatus(_supplierId, _documentId, _paymentAmount, _closedDate, _paymentMethod, _paymentReference, "");
        }

        /// <summary>
        /// Marks one document as paid with a POST to its markAsPaid action and returns true on
        /// success. A 404 is logged as an error through label TALDETOR0145 with the document id and
        /// makes the method return false; any other web failure propagates.
        /// </summary>
        [SuppressBPWarning("SMRMethodParameters", "needed for api call")]
        public override bool createOutboundPaymentStatus(string _supplierId, string _documentId, decimal _paymentAmount, Date _closedDate, string _paymentMethod, string _paymentReference = "", string _comment = "")
        {
            TALDETORBanqupCreatePaymentStatusRequest request = null;
            // %1 is the supplier space id and %2 the document id, both filled by strfmt below.
            var apiPath = "pay/aggregation/documents/v1/spaces/%1/documents/%2:markAsPaid";
            WebException exception;
            HttpWebResponse errorResponse;
            var spaceId = id2str(_supplierId);
            var documentId = id2str(_documentId);
            string result = "";
            string body = "";
            var ret2 = false;

            // Text values are truncated to their EDT lengths before they go into the JSON body.
            _paymentMethod = EdtHelper.GetEdtStringTruncated(_paymentMethod, "DLWPCEInvoicePaymentMethodType");
            _paymentReference = EdtHelper.GetEdtStringTruncated(_paymentReference, "TALDETORPaymentReference");
            _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");

            //setup request
            this.getBearToken();
            // Set after getBearToken, because the token call leaves the bearer flag off, the
            // method POST and the content type form-url-encoded.
            this.addBearer = true;
            this.actionMethod = TALDETORWebRequestConstants.postAction;
            this.contentType = TALDETORWebRequestConstants.contentTypeApplicationJson;

            this.setRequestUrl(PredefinedFunctions.strfmt(apiPath, new object[] { spaceId, documentId }));

            request = new TALDETORBanqupCreatePaymentStatusRequest();
            request.parmComment(_comment, false);
            request.parmPaymentAmount(_paymentAmount, false);
            request.parmPaymentMethod(_paymentMethod, false);
            request.parmPaymentReferenceNumber(_paymentReference, false);
            // The request always asks the platform to share the payment status.
            request.parmSharePaymentStatus(true, false);

            // A date that is not set evaluates to false, so the payment date is simply left out of
            // the body in that case.
            if (TrueFalseHelper.TrueFalse(_closedDate))
            {
                request.parmPaymentDate(PredefinedFunctions.Date2Str(_closedDate, 321, 2, 3, 2, 3, 4), false);
            }

            // serialize payment status request as JSON object
            body = FormJsonSerializer.serializeClass(request);

            //make request and store exception in case it fails to handle legitimate failures
            try
            {
                // The rethrow flag makes doRequest pass the raw WebException up, so the HTTP
                // status can be tested below instead of being turned into a generic error.
                result = this.doRequest(body, true);
                // Only reached when the request and the 2xx check in validateResponse both
                // succeed; the response body is not inspected.
                ret2 = true;
            }
            catch (WebException ex)
            {
                exception = ex;
                errorResponse = (HttpWebResponse)exception.Response;

                // Global.error adds to the infolog without throwing, so a missing document ends
                // here with ret2 still false.
                if (errorResponse != null && errorResponse.StatusCode == HttpStatusCode.NotFound)
                {
                    Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0145"), new object[] { _documentId }));
                }
                else
                {
                    // Every other web failure, including those with no HTTP response, leaves the
                    // method.
                    throw exception;
                }
            }

            return ret2;
        }

        /// <summary>
        /// Uploads an outbound invoice
        /// </summary>
        /// <param name = "_supplierId">The supplier ID</param>
        /// <param name = "_xmlStream">The invoice data</param>
        /// <param name = "_fileName">The file name that should displayed in the tradex portal</param>
        /// <returns>A container with the document id and the status (sent)</returns>
        public override object[] createOutboundInvoice(string _supplierId, Stream _xmlStream, string _fileName)
        {
            // Stays an empty container when the platform returns no file id, so callers can tell a
            // failed upload from a sent one.
            object[] con = ContainerHelper.connull;
            var fileId = "";
            TALDETORBanqupCreateFileResponse uploadResponse;
            //add fileneame validation and truncation

            _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");

            //get bearer token
            this.getBearToken();

            // Space id is derived once and reused for the upload slot request and the document
            // lookup.
            var spaceId = id2str(_supplierId);

            //send uploadRequest
            uploadResponse = this.getUploadUrl(spaceId, _fileName);

            // The file id is the key for the later lookup; without it no upload is tried.
            if (!string.IsNullOrEmpty(uploadResponse.parmFileId()))
            {
                //upload document
                this.uploadDocument(uploadResponse.parmUploadURL(), _xmlStream);

                //get documentId
                fileId = EdtHelper.GetEdtStringTruncated(this.getDocumentId(spaceId, uploadResponse.parmFileId()), "TALDETORDocumentID");

                // When no document is listed yet the file id is stored instead; getInvoiceStatus
                // later recovers the real document id when this id gives a 404.
                if (string.IsNullOrEmpty(fileId))
                {
                    fileId = EdtHelper.GetEdtStringTruncated(uploadResponse.parmFileId(), "TALDETORDocumentID");
                }
                var status = statusSent;

                // Result layout is [document or file id, "SENT"], each packed as a container.
                con = new object[] { PredefinedFunctions.ContainerPack(fileId), PredefinedFunctions.ContainerPack(status) };
            }

            return con;
        }

        /// <summary>
        /// Refuses a vendor invoice.
        /// </summary>
        /// <param name = "_supplierId">The supplier ID of the vendor.</param>
        public override object[] refuseVendInvoiceRefusal(string _supplierId, List _vendInvoiceInfoTableRecords, string _refusalReason, string _comment)
        {
            // The space id is not in this path; it travels in the JSON body through the wrapper.
            var apiPath = "datastore/documents/documentTasks/v1/tasks/markAsRefused";  // API path for refusal
            TALDETORBanqupCreateVendInvoiceRefusalRequest request;
            TALDETORBanqupCreateVendInvoiceRefusalRequestWrapper requestWrapper = new TALDETORBanqupCreateVendInvoiceRefusalRequestWrapper();
            TALDETORBanqupCreateRefusalResponse responseObj;
            var spaceId = id2str(_supplierId);
            var response = "";
            var body = "";

            //make sure refusal reason is of correct length

            _refusalReason = EdtHelper.GetEdtStringTruncated(_refusalReason, "DLWPCEInvoiceRefusalReasonCodeId");
            // The comment is truncated to the payment comment EDT length, the same as in
            // createOutboundPaymentStatus.
            _comment = EdtHelper.GetEdtStringTruncated(_comment, "TALDETORPaymentComment");

            //setup request

            this.getBearToken();
            // Bearer flag, method and content type are set after getBearToken for the same reason
            // as in the payment status call.
            this.addBearer = true;
            this.actionMethod = TALDETORWebRequestConstants.postAction;
            this.contentType = TALDETORWebRequestConstants.contentTypeApplicationJson;
            this.setRequestUrl(apiPath);

            request = new TALDETORBanqupCreateVendInvoiceRefusalRequest();
            request.parmReason(_refusalReason, false);
            // The one comment fills both the other-reason and the additional-comment fields.
            request.parmOtherReason(_comment, false);
            request.parmAdditionalComment(_comment, false);

            // build request object
            requestWrapper.parmSpaceId(spaceId, false);
            // The caller's list of vendor invoice records is serialized as the documents to
            // refuse.
            requestWrapper.parmDocuments(_vendInvoiceInfoTableRecords, false);
            requestWrapper.parmData(request, false);

            //serialize refusal request to json object
            body = FormJsonSerializer.serializeClass(requestWrapper);

            // With rethrow set and no catch here, a failed call reaches the caller as a raw
            // WebException.
            response = this.doRequest(body, true);
            responseObj = (TALDETORBanqupCreateRefusalResponse)FormJsonSerializer.deserializeObject(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupCreateRefusalResponse)), response);
            // Result layout is [packed success list, packed failure list] from the response
            // object.
            var con = new object[] { PredefinedFunctions.ContainerPack(responseObj.parmSuccess().pack()), PredefinedFunctions.ContainerPack(responseObj.parmFailure().pack()) };

            return con;
        }

        /// <summary>
        /// Uploads an outbound credit note
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection</param>
        /// <param name = "_xmlStream">XML data</param>
        /// <param name = "_fileName">string file name</param>
        /// <returns>container with DocumentId and Status</returns>
        public override object[] createOutboundCreditNote(string _supplierId, Stream _xmlStream, string _fileName)
        {
            //add filename validation and truncation
            _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");

            // Credit notes take the same upload path as invoices, so getUploadUrl files them with
            // the same SALES folder and INVOICE category.
            return this.createOutboundInvoice(_supplierId, _xmlStream, _fileName);
        }

        /// <summary>
        /// Get the status on an outbound credit note
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection</param>
        /// <param name = "_documentId">Document Id</param>
        /// <returns>container with status and message/reason</returns>
        public override object[] getCreditNoteStatus(string _supplierId, string _documentId)
        {
            // Credit note status is read exactly like invoice status, including the fallback from
            // file id to document id.
            return this.getInvoiceStatus(_supplierId, _documentId);
        }

        /// <summary>
        /// Get a list of inbound documents
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection </param>
        /// <param name = "_fromDateTime">The from date to get documents  </param>
        /// <returns>list of document containers</returns>
        public override List getInboundDocuments(string _supplierId, utcdatetime _fromDateTime)
        {
            // Documents are fetched two per page; the loop keeps requesting pages until it reaches
            // one older than the start time or an empty page.
            var pageSize = 2;
            // Placeholders are space id, zero-based page number and page size; results are sorted
            // by creation time, newest first, from the PURCHASES folder with timestamps included.
            var apiPath = "datastore/documents/transaction/v2/spaces/%1/documents?page=%2&pageSize=%3&sortBy=createdAt.desc&includeTotalElements=true&folder=PURCHASES&include=timestamps";
            var pageNumber = 0;
            // Each element is a container laid out as [document id, empty outbound id, created
            // datetime, document number, sender participant id, sender legal name].
            var records = new List(Types.Container);
            ListEnumerator enumerator;
            object[] newRecord = ContainerHelper.connull;
            bool shouldStop = false;
            TALDETORBanqupListDocumentsResponse responseObj;
            TALDETORBanqupInboundDocument document;
            TALDETORBanqupInboundDocumentMetaData meta;
            var invoiceId = "";
            var senderId = "";
            var senderName = "";
            //get bearer token
            this.getBearToken();
            this.addBearer = true;
            utcdatetime createdAt = Global.utcDateTimeNull();
            this.actionMethod = TALDETORWebRequestConstants.getAction;

            do
            {
                // Cleared per page so a value from an earlier document cannot leak into the next
                // record.
                createdAt = Global.utcDateTimeNull();
                this.setRequestUrl(PredefinedFunctions.strfmt(apiPath, new object[] { id2str(_supplierId), pageNumber, pageSize }));
                var responseStr = this.doRequest();
                // Strict deserialization is used for this list response, unlike the lenient call
                // in getDocumentId.
                responseObj = (TALDETORBanqupListDocumentsResponse)FormJsonSerializer.deserializeObjectStrict(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupListDocumentsResponse)), responseStr);

                //loop through the documents and build the output and check timestamp if newer than Input date

                if (responseObj != null && responseObj.parmDocuments() != null && !responseObj.parmDocuments().empty())
                {
                    enumerator = responseObj.parmDocuments().getEnumerator();

                    while (enumerator.Movenext())
                    {
                        document = (TALDETORBanqupInboundDocument)enumerator.Current();
                        senderId = "";
                        senderName = "";
                        // Starts every document with an empty, truncated reference so a document
                        // without metadata still yields a record.
                        invoiceId = EdtHelper.GetEdtStringTruncated("", "TALDETORDocumentReference");

                        //check and compare timestamp

                        if (document.parmTimeStamps() != null && !LessThanHelper.LessThan(document.parmTimeStamps().parmCreatedDateTime(), _fromDateTime))
                        {
                            createdAt = document.parmTimeStamps().parmCreatedDateTime();
                            meta = document.parmMetaData();

                            // Number, name and participant id are only read when supplier metadata
                            // is present; otherwise they stay empty.
                            if (meta != null && meta.parmSupplier() != null)
                            {
                                invoiceId = EdtHelper.GetEdtStringTruncated(meta.parmDocumentNumber(), "TALDETORDocumentReference");

                                if (meta.parmSupplier() != null)
                                {
                                    senderName = meta.parmSupplier().parmLegalName();

                                    if (meta.parmSupplier().parmGlobalIdentifiers() != null)
                                    {
                                        senderId = meta.parmSupplier().parmGlobalIdentifiers().parmParticipantId();
                                    }
                                }
                            }
                            var outboundDocumentId = document.parmDocumentId();
                            // The outbound id slot is always empty for inbound documents.
                            var invoiceOutboundId = "";
                            var invoiceCreatedDateTime = createdAt;
                            newRecord = new object[]
                            {
                                PredefinedFunctions.ContainerPack(outboundDocumentId),
                                PredefinedFunctions.ContainerPack(invoiceOutboundId),
                                invoiceCreatedDateTime,
                                PredefinedFunctions.ContainerPack(invoiceId),
                                PredefinedFunctions.ContainerPack(senderId),
                                PredefinedFunctions.ContainerPack(senderName)
                            };
                            // Because pages arrive newest first, adding at the start leaves the
                            // list oldest first. Example: page 0 yields T3, T2 and gives [T2, T3];
                            // page 1 yields T1 and then T0, which is older than the start time,
                            // giving [T1, T2, T3] and stopping.
                            records.addStart(newRecord);
                        }
                        else
                        {
                            // Stops paging after this page but does not leave the current page, so
                            // later entries on it are still checked.
                            shouldStop = true;
                        }
                    }
                }

                //update the page

                pageNumber++;
            }
            // The page number has already moved on, so the next pass fetches the next page; an
            // empty or missing document list also ends the loop.
            while (responseObj != null
                && responseObj.parmDocuments() != null
                && !responseObj.parmDocuments().empty()
                && !shouldStop);

            return records;
        }

        /// <summary>
        /// Get the UBL document in xml format.
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection </param>
        /// <param name = "_documentId">ID of the document</param>
        /// <returns>container with xmlStream and filename</returns>
        public override object[] getInboundUBL(string _supplierId, string _documentId, string _documentTypeId)
        {
            // Either XML content type is accepted, so a representation stored as text/xml also
            // counts as UBL.
            var allowedContentTypes = new Set(Types.String);
            allowedContentTypes.add(TALDETORWebRequestConstants.contentTypeApplicationXml);
            allowedContentTypes.add(TALDETORWebRequestConstants.contentTypeTextXml);

            // The document type id lets getInboundDocument ask for a representation when no XML
            // one exists yet.
            return this.getInboundDocument(_supplierId, _documentId, allowedContentTypes, _documentTypeId);
        }

        /// <summary>
        /// Downloads an inbound document.
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection.</param>
        /// <param name = "_documentId">Id of the document</param>
        /// <returns>A container with stream and filename</returns>
        private object[] getInboundDocument(string _supplierId, string _documentId, Set _allowedContentTypes, string _documentTypeId)
        {
            // Placeholders are space id, document id and representation id.
            string apiPath = "datastore/documents/transaction/v1/spaces/%1/documents/%2/representations/%3/content"; //internal API call - is used in a UI!
            // Returned as the file name when no suitable representation is found, together with a
            // null stream.
            var filename = EdtHelper.GetEdtStringTruncated("invoice.pdf", "Filename");
            Stream xmlStream = null;
            Stream fileStream;
            XmlDocument xml;

            TALDETORBanqupDocumentRepresentation documentRepresentation;

            // The caller's supplier id is the space id used in every path below.
            var spaceId = id2str(_supplierId);
            var documentId = id2str(_documentId);

            this.getBearToken();
            this.addBearer = true;

            //get content type from api

            documentRepresentation = this.getDocumentRepresentation(spaceId, documentId, _allowedContentTypes);

            // When none exists and a document type is given, the server is asked to get or create
            // one of that type.
            if (documentRepresentation == null && !string.IsNullOrEmpty(_documentTypeId))
            {
                documentRepresentation = this.creatOrGetDocumentRepresentation(spaceId, documentId, _documentTypeId);
            }

            // The created representation is checked again, since its content type may still be
            // outside the allowed set.
            if (documentRepresentation != null && _allowedContentTypes.In(documentRepresentation.parmContentType()))
            {
                filename = EdtHelper.GetEdtStringTruncated(documentRepresentation.parmFileName(), "Filename");

                // Set again here because the get-or-create call leaves the method on POST.
                this.actionMethod = TALDETORWebRequestConstants.getAction;
                this.setRequestUrl(PredefinedFunctions.strfmt(apiPath, new object[] { spaceId, documentId, documentRepresentation.parmId() }));

                // Tests whether the allowed set is the PDF one: binary content is streamed,
                // everything else is read as XML text.
                if (_allowedContentTypes.In(TALDETORWebRequestConstants.contentTypeApplicationPdf))
                {
                    fileStream = this.doRequestStream();
                    xmlStream = new MemoryStream();
                    // Copying into memory lets the network stream be closed here while the caller
                    // gets a readable stream positioned at the start.
                    fileStream.CopyTo(xmlStream);
                    fileStream.Close();
                    fileStream.Dispose();
                    xmlStream.Position = 0;
                }
                else
                {
                    var response = this.doRequest();

                    if (!string.IsNullOrEmpty(response)) //the returned XML
                    {
                        xml = new XmlDocument();
                        // No resolver is set, so external resources referenced by the XML are not
                        // fetched while parsing.
                        xml.XmlResolver = null;
                        xml.LoadXml(response);
                        xmlStream = new MemoryStream();
                        // Saving the parsed document into a fresh memory stream gives the caller a
                        // stream to read from position zero.
                        xml.Save(xmlStream);
                        xmlStream.Position = 0;
                    }
                }
            }
            // Result layout is [packed stream or null, packed file name].
            return new object[] { PredefinedFunctions.ContainerPack(xmlStream), PredefinedFunctions.ContainerPack(filename) };
        }

        /// <summary>
        /// Returns the first listed representation of the document whose content type is in the
        /// allowed set, or null when the list is empty or none matches.
        /// </summary>
        private TALDETORBanqupDocumentRepresentation getDocumentRepresentation(string _supplierId, string _documentId, Set _allowedContentTypes)
        {
            const string _apiPath = "datastore/documents/transaction/v1/spaces/%1/documents/%2/representations";

            TALDETORBanqupDocumentRepresentation documentRepresentation;
            TALDETORBanqupDocumentRepresentation ret = null;
            ListEnumerator enumerator;
            bool foundValidRep = false;
            TALDETORBanqupGetDocumentResponse allResults;

            //get content type from api
            this.getBearToken();
            this.addBearer = true;
            this.actionMethod = TALDETORWebRequestConstants.getAction;
            this.setRequestUrl(PredefinedFunctions.strfmt(_apiPath, new object[] { _supplierId, _documentId }));

            var response = this.doRequest();
            allResults = (TALDETORBanqupGetDocumentResponse)FormJsonSerializer.deserializeObjectStrict(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupGetDocumentResponse)), response);

            if (allResults != null && allResults.parmDocuments() != null && !allResults.parmDocuments().empty())
            {
                enumerator = allResults.parmDocuments().getEnumerator();

                // The found flag ends the loop at the first match, so list order decides which
                // representation wins.
                while (enumerator.Movenext() && !foundValidRep)
                {
                    documentRepresentation = (TALDETORBanqupDocumentRepresentation)enumerator.Current();

                    if (_allowedContentTypes.In(documentRepresentation.parmContentType()))
                    {
                        foundValidRep = true;
                        ret = documentRepresentation;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Gets type specific document representation based on UBL file
        /// </summary>
        /// <param name = "_supplierId">Space id of supplier</param>
        /// <param name = "_documentId">ID of the document connected to the xml</param>
        /// <param name = "_documentTypeId">Type of document to get representation for</param>
        /// <returns>A document represetnation object</returns>
        private TALDETORBanqupDocumentRepresentation creatOrGetDocumentRepresentation(string _supplierId, string _documentId, string _documentTypeId)
        {
            // POST to the document's getOrCreateRepresentation action with the wanted document
            // type in the body; the response is mapped to one representation.
            const string _apiPath = "documents/core/v1/spaces/%1/documents/%2:getOrCreateRepresentation";

            TALDETORBanqupDocumentRepresentation documentRepresentation;
            TALDETORBanqupCreateDocumentRepresentationRequest request;

            // The bearer flag is not set here; it stays true from the preceding
            // getDocumentRepresentation call in getInboundDocument.
            this.actionMethod = TALDETORWebRequestConstants.postAction;
            this.contentType = TALDETORWebRequestConstants.contentTypeApplicationJson;
            this.setRequestUrl(PredefinedFunctions.strfmt(_apiPath, new object[] { _supplierId, _documentId }));
            request = new TALDETORBanqupCreateDocumentRepresentationRequest();
            request.parmDocumentType(_documentTypeId, false);
            var requestStr = FormJsonSerializer.serializeClass(request);

            // No rethrow, so a failure is logged and raised as an error instead of returning null.
            var response = this.doRequest(requestStr);
            documentRepresentation = (TALDETORBanqupDocumentRepresentation)FormJsonSerializer.deserializeObject(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupDocumentRepresentation)), response);

            return documentRepresentation;
        }

        /// <summary>
        /// Downloads inbound PDF document.
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection.</param>
        /// <param name = "_documentId">Id of the document</param>
        /// <returns>A container with stream and filename</returns>
        public override object[] getInboundPDF(string _supplierId, string _documentId, string _documentTypeId)
        {
            // Only application/pdf is allowed, which sends getInboundDocument down its streaming
            // branch.
            var allowedContentTypes = new Set(Types.String);
            allowedContentTypes.add(TALDETORWebRequestConstants.contentTypeApplicationPdf);

            return this.getInboundDocument(_supplierId, _documentId, allowedContentTypes, _documentTypeId);
        }

        /// <summary>
        /// Get the status on an outbound invoice
        /// </summary>
        /// <param name = "_supplierId">Supplier ID from TALDETORPartnerSenderConnection</param>
        /// <param name = "_documentId">Document Id</param>
        /// <returns>container with status and message/reason</returns>
        public override object[] getInvoiceStatus(string _supplierId, string _documentId)
        {
            // Reads a document's status and returns [status, empty text, error message, document
            // id]. The status starts as SENT and is replaced by the platform's document status, or
            // by the Peppol connector status when one exists and the document is not INVALID.
            object[] successResponse;
            var path = "datastore/documents/transaction/v2/spaces/%1/documents/%2?include=validationData";
            string response = "";
            WebException exception;
            HttpWebResponse errorResponse;
            var spaceId = id2str(_supplierId);
            var docId = id2str(_documentId);
            var documentId = docId;
            var status = "";
            TALDETORBanqupGetDocumentStatusResponse responseObj;
            TALDETORBanqupSpaceExtension spaceExtension;
            var errorMessage = "";
            //get bearer token
            this.getBearToken();
            this.addBearer = true;
            // Reset so the flag reflects only failures from this status call.
            this.fileNotFound = false;
            this.contentType = TALDETORWebRequestConstants.contentTypeApplicationJson;
            this.actionMethod = TALDETORWebRequestConstants.getAction;

            this.setRequestUrl(PredefinedFunctions.strfmt(path, new object[] { spaceId, docId }));
            // Kept as the returned status when no response body is obtained, as in the handled 404
            // path.
            status = EdtHelper.GetEdtStringTruncated(statusSent, "TALDETORDocumentStatusCode");

            try
            {
                // Rethrow is requested so a 404 can be told apart from other failures.
                response = this.doRequest("", true);
            }
            catch (WebException ex)
            {
                exception = ex;
                errorResponse = (HttpWebResponse)exception.Response;

                // A 404 means the stored id may be a file id (createOutboundInvoice stores one
                // when no document was listed yet); two info messages are logged and the id is
                // looked up as a file.
                if (errorResponse != null && errorResponse.StatusCode == HttpStatusCode.NotFound)
                {
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0145"), new object[] { _documentId }));
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0146"), new object[] { _documentId }));

                    try
                    {
                        // Example: stored id F1 gives 404, the file lookup returns D9, D9 is
                        // queried and returned in the last slot so the caller can replace F1.
                        documentId = this.getDocumentId(spaceId, docId, true);

                        // An empty lookup keeps the original id, which the next check treats as no
                        // change.
                        if (string.IsNullOrEmpty(documentId))
                        {
                            documentId = docId;
                        }
                        // Queries again only when a different document id was found; when the id
                        // is the same no second call is made and the response stays empty.
                        if (!EqualHelper.Equal(documentId, docId))
                        {
                            this.setRequestUrl(PredefinedFunctions.strfmt(path, new object[] { spaceId, documentId }));
                            response = this.doRequest();
                        }
                    }
                    catch (WebException innerEx)
                    {
                        exception = innerEx;
                        errorResponse = (HttpWebResponse)exception.Response;

                        // A 404 from the lookup is reported through info only, so the method still
                        // returns SENT for the original id.
                        if (errorResponse != null && errorResponse.StatusCode == HttpStatusCode.NotFound)
                        {
                            Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0145"), new object[] { _documentId }));
                        }
                        else
                        {
                            throw exception;
                        }
                    }
                }
                else
                {
                    throw exception;
                }
            }

            // An empty response, left after a handled 404, keeps the starting values.
            if (!string.IsNullOrEmpty(response))
            {
                responseObj = (TALDETORBanqupGetDocumentStatusResponse)FormJsonSerializer.deserializeObjectStrict(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupGetDocumentStatusResponse)), response);

                if (responseObj != null && responseObj.parmDocumentStatus() != null)
                {
                    status = EdtHelper.GetEdtStringTruncated(responseObj.parmDocumentStatus().parmDocument(), "TALDETORDocumentStatusCode");

                    // An INVALID document gets its validation messages gathered from the raw JSON,
                    // since the typed response does not carry them.
                    if (EqualHelper.Equal(responseObj.parmDocumentStatus().parmDocument(), statusInvalid))
                    {
                        errorMessage = EdtHelper.GetEdtStringTruncated(this.getErrorMessage(response), "TALDETORErrorMessage");
                    }
                    else
                    {
                        spaceExtension = responseObj.parmDocumentStatus().parmSpaceExtension();

                        // The Peppol connector status, when present, overrides the general
                        // document status.
                        if (spaceExtension != null && this.hasPeppolStatus(spaceExtension))
                        {
                            status = EdtHelper.GetEdtStringTruncated(spaceExtension.parmConnector().parmPeppol().parmStatus(), "TALDETORDocumentStatusCode");
                        }
                    }
                }
            }
            // The second slot is always empty; the error message is only filled for INVALID
            // documents.
            successResponse = new object[]
            {
                PredefinedFunctions.ContainerPack(status),
                PredefinedFunctions.ContainerPack(""),
                PredefinedFunctions.ContainerPack(errorMessage),
                PredefinedFunctions.ContainerPack(documentId)
            };

            return successResponse;
        }

        /// <summary>
        /// Builds a readable message from the validation data in a document status response. It
        /// first adds one labelled line per invalid field location from the general document
        /// validator, then one labelled entry per Peppol schematron location followed by its error
        /// codes joined by commas; each addition is passed through GetEdtStringConcatenated with
        /// the TALDETORErrorMessage EDT and the text so far.
        /// </summary>
        private string getErrorMessage(string json)
        {
            JObject payload;
            JObject validationData;
            JObject spaceExtensions;
            JObject validators;
            JObject validator;
            JObject validationResults;
            JObject navError;
            JObject peppolInvalid;
            JArray err;

            string errorMessage = "";
            string locationPath;
            string rule;
            string expected;
            string actual;
            try
            {
                // Parsed with Newtonsoft JSON; each lookup below uses "as" casts, so a node of
                // another type becomes null.
                payload = JObject.Parse(json);
                validationData = payload.GetValue("validationData") as JObject;
                spaceExtensions = validationData.GetValue("spaceExtensions") as JObject;
                // The document validators are looked up under their full dotted key inside
                // spaceExtensions.
                validators = spaceExtensions.GetValue("com.unifiedpost.btx.documents.validators") as JObject;
                validator = validators?.GetValue("general") as JObject;
                validationResults = validator?.GetValue("results") as JObject;

                // Field errors are only read when the general validator reported results.
                if (validationResults != null)
                {
                    navError = validationResults.GetValue("document.field.invalid") as JObject;

                    if (navError != null)
                    {
                        JArray errorMessageLocations = navError.GetValue("locations") as JArray;
                        foreach (JObject loc in errorMessageLocations)
                        {
                            var parameters = loc.GetValue("parameters") as JObject;
                            // Each location gives the failing path and, under parameters, the rule
                            // with its expected and actual values; these four fill label
                            // TALDETOR0225 in the order rule, path, expected, actual.
                            locationPath = loc.GetValue("path").ToString();
                            rule = parameters.GetValue("rule").ToString();
                            actual = parameters.GetValue("actual").ToString();
                            expected = parameters.GetValue("expected").ToString();
                            // A newline separator is added only once at least one message exists.
                            if (errorMessage.Length > 0)
                            {
                                errorMessage += EdtHelper.GetEdtStringConcatenated("\n", "TALDETORErrorMessage", errorMessage);
                            }
                            errorMessage += EdtHelper.GetEdtStringConcatenated(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0225"), new object[] { rule, locationPath, expected, actual }), "TALDETORErrorMessage", errorMessage);
                        }
                    }
                }

                // The connector validators sit under a second dotted key and are checked
                // independently of the field errors above.
                validators = spaceExtensions.GetValue("com.unifiedpost.btx.connectors.validators") as JObject;
                validator = validators?.GetValue("peppol") as JObject;
                validationResults = validator?.GetValue("results") as JObject;

                if (validationResults != null)
                {
                    peppolInvalid = validationResults.GetValue("schematron.generic") as JObject;

                    if (peppolInvalid != null)
                    {
                        var peppolErrorMessageLocations = peppolInvalid.GetValue("locations") as JArray;

                        if (peppolErrorMessageLocations != null)
                        {
                            // Each schematron location adds label TALDETOR0226 with its message,
                            // then its error codes.
                            foreach (JObject loc in peppolErrorMessageLocations)
                            {
                                var parameters = loc.GetValue("parameters") as JObject;
                                string message = parameters.GetValue("message").ToString();
                                err = parameters.GetValue("errorCodes") as JArray;
                                errorMessage += EdtHelper.GetEdtStringConcatenated(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0226"), new object[] { message }), "TALDETORErrorMessage", errorMessage);
                                if (err != null)
                                {
                                    var first = true;

                                    // The first flag puts ", " between codes but not before the
                                    // first one.
                                    foreach (var e in err)
                                    {
                                        if (!first)
                                        {
                                            errorMessage += EdtHelper.GetEdtStringConcatenated(", ", "TALDETORErrorMessage", errorMessage);
                                        }
                                        first = false;

                                        errorMessage += EdtHelper.GetEdtStringConcatenated(e.ToString(), "TALDETORErrorMessage", errorMessage);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (ErrorException)
            {
                // Only X++ error exceptions are caught; the text gathered so far is returned.
                Global.exceptionTextFallThrough();
            }
            return errorMessage;
        }

        /// <summary>
        /// True only when both the connector and its Peppol part are present, so getInvoiceStatus
        /// can read the Peppol status without a null check chain.
        /// </summary>
        private bool hasPeppolStatus(TALDETORBanqupSpaceExtension _spaceExtension)
        {
            if (_spaceExtension.parmConnector() == null)
            {
                return false;
            }

            if (_spaceExtension.parmConnector().parmPeppol() == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Requests an access token with the client-credentials grant and stores the raw response
        /// body in bearerToken. Every public operation calls this first, and it leaves the method
        /// as POST, the content type as form-url-encoded and the bearer flag off, so callers must
        /// reset those afterwards.
        /// </summary>
        private void getBearToken()
        {
            string response;
            var path = "oauth2/client_credential/accesstoken";
            var body = "client_id=%1&client_secret=%2&grant_type=client_credentials";

            //setup call - no bearer token available in connection yet.
            this.actionMethod = TALDETORWebRequestConstants.postAction;
            this.contentType = TALDETORWebRequestConstants.xFormUrlEncoded;
            // The token call itself cannot carry a bearer header.
            this.addBearer = false; // no token ...
            this.setRequestUrl(path);
            // The client secret is read from the key vault entry named by the connection, in the
            // connection's key vault company.
            var secret = this.getKeyVaultSecretValue(connection.KeyVaultDataAreaId, connection.BanqupAppSecretKeyVaultCertificateName);
            // Client id and secret are placed into the form body by strfmt without further
            // encoding.
            var b = PredefinedFunctions.strfmt(body, new object[] { connection.BanqupClientId, secret });
            response = this.doRequest(b);

            // The whole response text becomes the token used by addWebRequestHeaders.
            this.bearerToken = response;
        }

        /// <summary>
        /// Asks the platform for a file slot in the given space; the response carries the file id
        /// and the upload URL used by createOutboundInvoice.
        /// </summary>
        private TALDETORBanqupCreateFileResponse getUploadUrl(string _supplierId, string _fileName)
        {
            TALDETORBanqupCreateFileResponse uploadResponse;
            string apiPath = "datastore/documents/transaction/v1/spaces/%1/files";
            // Every upload is declared as an XML file in the SALES folder with the INVOICE
            // category.
            string fileType = "xml";
            string folder = "SALES";
            string category = "INVOICE";
            TALDETORBanqupCreateFileRequest request;
            var result = "";
            var json = "";

            //setup upload upload
            this.contentType = TALDETORWebRequestConstants.contentTypeApplicationJson;
            this.addBearer = true;
            this.actionMethod = TALDETORWebRequestConstants.postAction;

            this.setRequestUrl(PredefinedFunctions.strfmt(apiPath, new object[] { _supplierId }));

            request = new TALDETORBanqupCreateFileRequest();
            request.parmFileName(_fileName, false);
            request.parmFileType(fileType, false);
            request.parmContentType(TALDETORWebRequestConstants.contentTypeApplicationXml, false);
            // The metadata object is created first so the folder and category setters below have
            // an object to fill.
            request.parmMetaData(new TALDETORBanqupCreateFileRequestMetaData(), false);
            request.parmMetaData().parmFolder(folder, false);
            request.parmMetaData().parmDocumentCategory(category, false);

            // serialize document file request to JSON object
            json = FormJsonSerializer.serializeClass(request);

            //make request
            result = this.doRequest(json);
            // Lenient deserialization; createOutboundInvoice only proceeds when the file id in
            // this object is not empty.
            uploadResponse = (TALDETORBanqupCreateFileResponse)FormJsonSerializer.deserializeObject(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupCreateFileResponse)), result);

            return uploadResponse;
        }

        /// <summary>
        /// Gets document Id from Tradex Portal based on uploaded xml
        /// </summary>
        /// <param name = "_supplierId">Darwin Space ID of the supplier</param>
        /// <param name = "_fileId">ID of the document connected to the file</param>
        /// <returns>A document id</returns>
        private string getDocumentId(string _supplierId, string _fileId, bool _rethrow = false)
        {
            string apiPath = "datastore/documents/transaction/v1/spaces/%1/files/%2/documents";
            var test = "";
            var response = "";
            TALDETORBanqupListDocumentsResponse responseObj;
            TALDETORBanqupInboundDocument document;
            ListEnumerator enumerator;
            this.contentType = TALDETORWebRequestConstants.textplain;

            this.addBearer = true;
            this.actionMethod = TALDETORWebRequestConstants.getAction;
            this.setRequestUrl(PredefinedFunctions.strfmt(apiPath, new object[] { _supplierId, _fileId }));

            // Passing the rethrow flag lets getInvoiceStatus catch a 404 from this lookup itself.
            response = this.doRequest("", _rethrow);

            responseObj = (TALDETORBanqupListDocumentsResponse)FormJsonSerializer.deserializeObject(PredefinedFunctions.ClassName2Id(nameof(TALDETORBanqupListDocumentsResponse)), response);

            if (responseObj != null && responseObj.parmDocuments() != null && !responseObj.parmDocuments().empty())
            {
                enumerator = responseObj.parmDocuments().getEnumerator();
                // Only the first listed document is read, even if the file produced more than one.
                enumerator.Movenext();
                document = (TALDETORBanqupInboundDocument)enumerator.Current();
                test = EdtHelper.GetEdtStringTruncated(document.parmDocumentId(), "TALDETORDocumentID");
            }

            return test;
        }

        /// <summary>
        /// Sends the invoice XML with PUT to the absolute upload URL; the response text is not
        /// used.
        /// </summary>
        private void uploadDocument(string _uploadUrl, Stream _xmlStream)
        {
            string response = "";
            this.actionMethod = TALDETORWebRequestConstants.putAction;
            // Assigned directly because the upload URL is absolute and must not be prefixed with
            // the API base URL.
            this.requestUrl = _uploadUrl;
            // No bearer header is sent to the upload URL.
            this.addBearer = false; // no token ...
            this.contentType = TALDETORWebRequestConstants.contentTypeApplicationXml;
            var xmlDoc = new XmlDocument();
            // The stream is parsed without resolving external resources, and its outer XML is sent
            // as the body.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(_xmlStream);
            response = this.doRequest(xmlDoc.OuterXml);
        }

        /// <summary>
        /// executes the request and returns any response
        /// </summary>
        /// <param name = "_Json">string json</param>
        /// <returns>String value of response</returns>
        private string doRequest(string _Json = "", bool _rethrow = false)
        {
            // Web request and response objects
            HttpWebRequest webRequest;
            // Sends the request configured in the instance fields and returns the response body as
            // text. Web failures are rethrown as-is when requested; otherwise a 404 sets
            // fileNotFound and the error body, inner exception message or exception message is
            // logged and raised as an X++ error.
            ServicePoint servicePoint;
            HttpWebResponse webResponse;
            WebException exception;
            StreamReader sr;
            string ret;

            // Opening the web response stream

            ((InteropPermission)new InteropPermission(InteropKind.ClrInterop).VerifyKernelClass()).assert();

            // The interop permission assert just above covers the CLR web calls made in this
            // block.
            try
            {
                webRequest = this.getWebRequest(this.requestUrl, _Json);

                servicePoint = webRequest.ServicePoint;
                // Disabled so POST and PUT bodies are sent at once without waiting for a
                // 100-continue reply.
                servicePoint.Expect100Continue = false;

                webResponse = (HttpWebResponse)webRequest.GetResponse();
                // Status codes outside 200 to 299 that did not already throw are turned into an
                // error here.
                this.validateResponse(webResponse);

                // process response
                sr = new StreamReader(webResponse.GetResponseStream());
                var response = sr.ReadToEnd();
                // Closing the response after reading releases the connection for reuse with
                // KeepAlive.
                webResponse.Close();

                ret = response;
            }
            catch (WebException ex)
            {
                exception = ex;

                // Rethrowing keeps the HTTP status available to callers that branch on 404.
                if (_rethrow)
                {
                    throw exception;
                }
                //log response is there is one
                var errorResponse = (HttpWebResponse)exception.Response;

                // When the server answered, its response body is what gets logged as the error.
                if (errorResponse != null)
                {
                    if (errorResponse.StatusCode == HttpStatusCode.NotFound)
                    {
                        this.fileNotFound = true;
                    }
                    sr = new StreamReader(errorResponse.GetResponseStream());
                    throw XppExceptions.Throw((int)Global.error(sr.ReadToEnd()));
                }
                else if (exception.InnerException != null)
                {
                    throw XppExceptions.Throw((int)Global.error(exception.InnerException.Message));
                }
                else
                {
                    throw XppExceptions.Throw((int)Global.error(exception.Message));
                }
            }
            return ret;
        }

        /// <summary>
        /// executes the request and returns the response stream
        /// </summary>
        /// <param name = "_Json">string json</param>
        /// <returns>Stream of the response</returns>
        private Stream doRequestStream(string _Json = "", bool _rethrow = false)
        {
            // Web request and response objects
            HttpWebRequest webRequest;
            // Works like doRequest but returns the open response stream instead of reading it; the
            // caller must read and close that stream, as getInboundDocument does.
            ServicePoint servicePoint;
            HttpWebResponse webResponse;
            WebException exception;
            Stream stream;
            StreamReader sr;

            // Opening the web response stream

            ((InteropPermission)new InteropPermission(InteropKind.ClrInterop).VerifyKernelClass()).assert();
            try
            {
                webRequest = this.getWebRequest(this.requestUrl, _Json);

                servicePoint = webRequest.ServicePoint;
                // Disabled for the same reason as in doRequest.
                servicePoint.Expect100Continue = false;

                webResponse = (HttpWebResponse)webRequest.GetResponse();
                this.validateResponse(webResponse);

                // The response is not closed here, since closing it would also close the returned
                // stream.
                stream = webResponse.GetResponseStream();
            }
            catch (WebException ex)
            {
                exception = ex;

                if (_rethrow)
                {
                    throw exception;
                }
                //log response is there is one
                var errorResponse = (HttpWebResponse)exception.Response;

                // Failure handling matches doRequest, so callers see the same errors for text and
                // stream calls.
                if (errorResponse != null)
                {
                    if (errorResponse.StatusCode == HttpStatusCode.NotFound)
                    {
                        this.fileNotFound = true;
                    }
                    sr = new StreamReader(errorResponse.GetResponseStream());
                    throw XppExceptions.Throw((int)Global.error(sr.ReadToEnd()));
                }
                else if (exception.InnerException != null)
                {
                    throw XppExceptions.Throw((int)Global.error(exception.InnerException.Message));
                }
                else
                {
                    throw XppExceptions.Throw((int)Global.error(exception.Message));
                }
            }
            return stream;
        }

        /// <summary>
        /// Creates the HttpWebRequest for the given URL, adds headers through the overridable hook,
        /// and for POST and PUT writes the UTF-8 body, so the body goes out before GetResponse is
        /// called.
        /// </summary>
        private HttpWebRequest getWebRequest(string _RequesUrl, string _Json)
        {
            var requestUrl = _RequesUrl;
            byte[] bytes;

            WebRequest request = WebRequest.Create(requestUrl);
            HttpWebRequest httpWebRequest = (HttpWebRequest)request;

            // The field is set before the hook runs, because addWebRequestHeaders reads it instead
            // of taking a parameter.
            this.webRequestHeaders = httpWebRequest.Headers;

            this.addWebRequestHeaders();

            httpWebRequest.Method = this.actionMethod;
            httpWebRequest.KeepAlive = true;

            // For GET the body argument is ignored, so status and list calls can pass an empty
            // string.
            if (this.actionMethod == TALDETORWebRequestConstants.postAction || this.actionMethod == TALDETORWebRequestConstants.putAction)
            {
                bytes = new UTF8Encoding().GetBytes(_Json);

                // Only XML bodies also ask for an XML reply through the Accept header.
                if (this.contentType == TALDETORWebRequestConstants.contentTypeApplicationXml)
                {
                    httpWebRequest.Accept = this.contentType;
                }

                httpWebRequest.ContentType = this.contentType;
                // The length is the UTF-8 byte count, which can be larger than the string length
                // for non-ASCII text.
                httpWebRequest.ContentLength = bytes.Length;

                // Writing the body here opens the connection before doRequest or doRequestStream
                // asks for the response.
                Stream webStream = httpWebRequest.GetRequestStream();
                webStream.Write(bytes, 0, bytes.Length);
            }

            return httpWebRequest;
        }

        /// <summary>
        /// subfunction that can be overwritten to check http response status codes
        /// </summary>
        protected virtual void validateResponse(HttpWebResponse _webResponse)
        {
            // Raises an error through label TALDETOR0131, filled with the status name and
            // description, for any status outside 200 to 299. Example: 204 passes, while 304 is
            // reported as NotModified with its description. Subclasses can override the check.
            HttpStatusCode statusCode;
            int statusCodeEnum;
            string statusCodeName;
            string statusCodeDescription;

            statusCode = _webResponse.StatusCode;
            statusCodeEnum = Convert.ToInt32(statusCode);

            if (statusCodeEnum < 200 || statusCodeEnum > 299)
            {
                statusCodeName = statusCode.ToString();
                statusCodeDescription = _webResponse.StatusDescription;
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0131"), new object[] { statusCodeName, statusCodeDescription })));
            }
        }

        /// <summary>
        /// Adds the web request headers that are required for all http calls against the tradex portal apis
        /// </summary>
        protected virtual void addWebRequestHeaders()
        {
            // The Authorization header is added only when the bearer flag is on and a token has
            // been stored; the token call and the upload PUT switch the flag off.
            if (this.addBearer && !string.IsNullOrEmpty(this.bearerToken))
            {
                this.webRequestHeaders.Add(TALDETORWebRequestConstants.authorizationHeader, PredefinedFunctions.strfmt("Bearer %1", new object[] { this.bearerToken }));
            }
        }

        /// <summary>
        /// Builds requestUrl from the connection's API base URL and a relative path, adding one
        /// slash between them when the base lacks it. Example: base "x" and path "y/z" give
        /// "x/y/z", and base "x/" gives the same result.
        /// </summary>
        private void setRequestUrl(string _path)
        {
            this.requestUrl = this.connection.BanqupApiUrl;

            if (!Global.strEndsWith(this.requestUrl, "/"))
            {
                this.requestUrl += "/";
            }
            this.requestUrl += _path;
        }
    }
}
