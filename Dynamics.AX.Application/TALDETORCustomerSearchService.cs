/*
 * Checks whether the tax registrations on each selected customer's primary addresses are known
 * participants in a Peppol directory, and sets the customer's e-invoice flags to match. process
 * walks the contract's query and calls checkCustomerPeppolActive for each customer. That method
 * selects qualifying registrations, normalizes each number with getTaxRegistrationId, builds the
 * URL with setRequestUrl, calls doRequest and hands the deserialized reply to processResponse.
 * processResponse writes CustTable and a log row in one transaction, and only when the flags
 * differ. The Peppol parameters, the throttling counter and the checked-customer counter are
 * fields shared by all customers in one run.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System; 
    using System.ComponentModel; 
    using System.IO;
    using System.Net;
    using System.Threading;
    
    
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class TALDETORCustomerSearchService : SysOperationServiceBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TALDETORCustomerSearchServiceId;
        
        /// <summary>
        /// Join-type and operator codes passed to Join, newBinNode and the exception helper when
        /// the registration query is built.
        /// </summary>
        private const int innerJoin = 0;
        private const int existsJoin = 2;
        private const int andOperator = 13;
        private const int equalOperator = 18;
        private const int errorException = 3;

        private CustTable custTable;
        private string requestUrl;
        private TALDETORPeppolParameters peppolParameters;
        /// <summary>
        /// Counts requests sent since the last throttle pause. It is never reset between customers,
        /// so the throttle spans the whole run.
        /// </summary>
        private int requestCount;
        /// <summary>
        /// Counts customers that had at least one qualifying registration. It is reported in the
        /// closing info message.
        /// </summary>
        private int checkCounter;

        public TALDETORCustomerSearchService()
        {
            this.__InitFields();
        }

        static TALDETORCustomerSearchService()
        {
            __k_TALDETORCustomerSearchServiceId = PredefinedFunctions.ClassName2Id("TALDETORCustomerSearchService");
        }
        private void __InitFields()
        {
            this.custTable = new CustTable();
            this.requestUrl = PredefinedFunctions.GetNullString();
            this.peppolParameters = new TALDETORPeppolParameters();
        }

        /// <summary>
        /// Returns the class id that the static constructor resolves from the class name.
        /// </summary>
        public override int handle()
        {
            return __k_TALDETORCustomerSearchServiceId;
        }

        public virtual void process(
            [System.Runtime.InteropServices.In] TALDETORCustomerSearchDataContract _contract
        )
        {
            System.Exception exceptionError = null;
            WebException webException = null;
            HttpWebResponse response = null;
            StreamReader reader = null;
            // The contract supplies the query, so the caller decides which customers are checked.
            Query queryObj = _contract.getQuery();
            QueryRun queryRun = ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, queryObj)) as QueryRun;

            // Loaded once per run. The directory URL, the throttle settings and the attachment
            // value are read from this buffer for every customer.
            this.peppolParameters = TALDETORPeppolParameters.find();

            while (queryRun.next())
            {
                // The guard pushes the customer account as an infolog prefix, so each error or
                // message raised below is grouped under that customer until the guard is disposed.
                using (SetPrefixGuard prefixGuard = SetPrefixGuard.CreateSetPrefixGuard())
                {
                    Common record = queryRun.get(CustTable.__k_CustTableId);
                    // When the query row carries no CustTable buffer, an empty buffer with a null
                    // cursor is used instead of a null reference.
                    if (record == null || record.GetType() == typeof(Common))
                    {
                        this.custTable = new CustTable();
                        this.custTable.SetNullCursor();
                    }
                    else
                    {
                        this.custTable = record.GetMapTable() as CustTable;
                    }

                    prefixGuard.PushPrefix(this.custTable.AccountNum);

                    // A failure for one customer is logged and the loop moves on to the next
                    // customer, so one bad reply does not stop the run.
                    try
                    {
                        this.checkCustomerPeppolActive();
                    }
                    catch (WebException exception)
                    {
                        webException = exception;
                        // Rolls back any transaction that processResponse began and did not
                        // commit, so a half-done customer update is not kept.
                        PredefinedFunctions.ttsabort();
                        response = webException.Response as HttpWebResponse;
                        if (response != null)
                        {
                            // For an HTTP error carrying a response, the status description and
                            // the body are logged through the TALDETOR0131 label.
                            reader = new StreamReader(response.GetResponseStream());
                            Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0131"), new object[] { response.StatusDescription, reader.ReadToEnd() }));
                        }
                        else
                        {
                            Global.error(webException.Message);
                        }
                    }
                    catch (System.Exception exception)
                    {
                        // Any other failure, including the validateWrite error from
                        // processResponse, is logged with its full text.
                        exceptionError = exception;
                        PredefinedFunctions.ttsabort();
                        Global.error(exceptionError.ToString());
                    }
                }
            }

            Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0147"), new object[] { this.checkCounter }));
        }

        /// <summary>
        /// Returns true as soon as any registration gets a non-empty match list; the caller ignores
        /// the result. The query pairs each TaxRegistration with its applicability rule, which must
        /// have an electronic address scheme set. It keeps only registrations whose location is a
        /// primary DirPartyLocation of the current customer's party.
        /// </summary>
        private bool checkCustomerPeppolActive()
        {
            bool isMatching = false;
            // %1 takes the electronic address scheme and %2 the normalized registration number.
            string peppolQueryString = "participant=iso6523-actorid-upis::%1:%2&beautify=true";
            string response = PredefinedFunctions.GetNullString();

            TALDETORCustomerSearchResponse searchResponse = null; 
            TaxRegistration taxRegistration = new TaxRegistration();
            TaxRegistrationTypeApplicabilityRule taxRegistrationTypeApplicabilityRule = new TaxRegistrationTypeApplicabilityRule();
            DirPartyLocation dirPartyLocation = new DirPartyLocation();
            // Makes sure checkCounter grows at most once per customer, however many registrations
            // that customer has.
            bool firstRun = false;

            taxRegistration.Search(taxRegistration.__tablehandle());

            taxRegistrationTypeApplicabilityRule.Join(innerJoin, taxRegistration, taxRegistrationTypeApplicabilityRule.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(taxRegistrationTypeApplicabilityRule, PredefinedFunctions.Fieldname2id(taxRegistrationTypeApplicabilityRule.__tablehandle(), "RecId")),
                        PredefinedFunctions.newFieldExpr(taxRegistration, TaxRegistration.__k_TaxRegistrationTypeApplicabilityRule_ID),
                        equalOperator),
                    PredefinedFunctions.newFieldExpr(taxRegistrationTypeApplicabilityRule, PredefinedFunctions.Fieldname2id(taxRegistrationTypeApplicabilityRule.__tablehandle(), "TALDETORElectronicAddressScheme")),
                    andOperator),
                taxRegistrationTypeApplicabilityRule);

            dirPartyLocation.Join(existsJoin, taxRegistrationTypeApplicabilityRule, dirPartyLocation.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(dirPartyLocation, PredefinedFunctions.Fieldname2id(dirPartyLocation.__tablehandle(), "RecId")),
                            PredefinedFunctions.newFieldExpr(taxRegistration, TaxRegistration.__k_DirPartyLocation_ID),
                            equalOperator),
                        PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_IsPrimary_ID),
                        andOperator),
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID),
                        new valueNode(this.custTable.Party),
                        equalOperator),
                    andOperator),
                dirPartyLocation);
            
            // Each registration sends one request. Replies that deserialize to null are skipped,
            // and the loop stops at the first match.
            while (taxRegistration.NextRec())
            {
                if (!firstRun)
                {
                    ++checkCounter;
                    firstRun = true;
                }
                
                // Throttling is on only when both the request count and the wait are non-zero. For
                // example, with count 5 and wait 1000, after five requests the counter resets and
                // the thread sleeps 1000 ms, because Thread.Sleep takes milliseconds.
                if (Convert.ToBoolean(peppolParameters.CustomerSearchThrottleRequestCount) && Convert.ToBoolean(peppolParameters.CustomerSearchThrottleRequestWait) && requestCount == peppolParameters.CustomerSearchThrottleRequestCount)
                {
                    requestCount = 0;
                    Thread.Sleep(peppolParameters.CustomerSearchThrottleRequestWait);
                }
                
                // The scheme and the normalized registration number fill the two placeholders of
                // the participant identifier. The TALDETORUseCountryCode field value is read as an
                // integer and then as a boolean.
                this.setRequestUrl(PredefinedFunctions.strfmt(peppolQueryString, new object[] { taxRegistrationTypeApplicabilityRule.getFieldValue("TALDETORElectronicAddressScheme"), this.getTaxRegistrationId(taxRegistration.RegistrationNumber, Convert.ToBoolean(Convert.ToInt32(taxRegistrationTypeApplicabilityRule.getFieldValue("TALDETORUseCountryCode"))), false) }));

                response = this.doRequest();
                // Counted after the request returns, so a request that throws is not counted
                // toward the throttle.
                requestCount++;
                
                searchResponse = FormJsonSerializer.deserializeObjectStrict(TALDETORCustomerSearchResponse.__k_TALDETORCustomerSearchResponseId, response) as TALDETORCustomerSearchResponse;
                
                if (searchResponse != null)
                {
                    isMatching = this.processResponse(searchResponse);
                    if (isMatching)
                    {
                        break;
                    }
                }
            }

            return isMatching;
        }

        /// <summary>
        /// A non-empty match list means the participant is registered. A non-matching reply for one
        /// registration can clear EInvoice before a later registration of the same customer sets it
        /// again, and each change writes its own log row.
        /// </summary>
        private bool processResponse(
            [System.Runtime.InteropServices.In] TALDETORCustomerSearchResponse _responseObject
        )
        {
            string participantId = PredefinedFunctions.GetNullString(); 
            ListEnumerator matchEnumerator = null;
            TALDETORCustomerSearchMatch searchMatch = null;   
            TALDETORCustomerSearchParticipantId searchParticipantId = null;
            bool isMatching = false;
            TALDETORCustomerSearchLog customerSearchLog = new TALDETORCustomerSearchLog();
            
            if (!_responseObject.parmMatches().empty())
            {
                isMatching = true;
            }
            
            
            // Writes only when EInvoice differs from the match result or the attachment setting
            // differs from the parameters. Otherwise nothing is updated or logged.
            if (Convert.ToInt32(custTable.EInvoice) != (isMatching ? 1 : 0) || custTable.EInvoiceAttachment != this.peppolParameters.EInvoiceAttachment)
            {
                if (isMatching)
                {
                    // Only the first match's participant id is kept. It stays empty when that
                    // match has no participant id or when there is no match.
                    matchEnumerator = _responseObject.parmMatches().getEnumerator();
                    matchEnumerator.Movenext();
                    searchMatch = matchEnumerator.Current() as TALDETORCustomerSearchMatch;
                    searchParticipantId = searchMatch.parmParticipantId();
                    if (searchParticipantId != null)
                    {
                       participantId = EdtHelper.GetEdtStringTruncated(searchParticipantId.parmValue(), "TALDETORParticipantId");
                    }
                }

                PredefinedFunctions.ttsbegin();
                 
                // The buffer came from the caller's query, so it is marked for update inside this
                // transaction before update is called.
                this.custTable.selectForUpdate(true);
                this.custTable.EInvoice = isMatching;
                this.custTable.EInvoiceAttachment = this.peppolParameters.EInvoiceAttachment;
                this.custTable.update();
                    
                customerSearchLog.Clear();
                customerSearchLog.Initvalue();
                customerSearchLog.CustAccount = EdtHelper.GetEdtStringTruncated(this.custTable.AccountNum, "CustAccount");
                customerSearchLog.ParticipantId = EdtHelper.GetEdtStringTruncated(participantId, "TALDETORParticipantId");
                customerSearchLog.StatusDateTime = DateTimeUtil.utcNow();
                customerSearchLog.EInvoiceAttachment = this.peppolParameters.EInvoiceAttachment; 
                customerSearchLog.Match = isMatching ? NoYes.Yes : NoYes.No;
                    
                // A failed validation throws, which skips the insert and the commit; the catch in
                // process then aborts the transaction.
                if (!customerSearchLog.Validatewrite())
                {
                    throw XppExceptions.Throw(errorException);
                }
                    
                customerSearchLog.Insert();   
                    
                PredefinedFunctions.ttscommit();
            }
            
            return isMatching;
        }

        /// <summary>
        /// Sends a GET to requestUrl and returns the response body as text. Error statuses raised
        /// by the web request propagate to process, which logs them.
        /// </summary>
        private string doRequest()
        {
            HttpWebRequest webRequest = null;
            ServicePoint servicePoint = null;
            HttpWebResponse webResponse = null;
            StreamReader readStream = null;
            string response;
            
            // Asserts CLR interop permission before the System.Net objects are created.
            new InteropPermission(InteropKind.ClrInterop).assert();
            webRequest = this.getWebRequest(requestUrl);
            servicePoint = webRequest.ServicePoint;
            // Turns off the Expect: 100-continue handshake for this service point.
            servicePoint.Expect100Continue = Convert.ToBoolean(false);
            webResponse = webRequest.GetResponse() as HttpWebResponse;
         
            // Must run before the body is read, so a non-success status throws instead of
            // returning the body.
            this.validateResponse(webResponse);
            
            readStream = new StreamReader(webResponse.GetResponseStream());
            response = readStream.ReadToEnd();
            webResponse.Close();
            
            return response;    
        }
        
        private System.Net.HttpWebRequest getWebRequest(
            [System.Runtime.InteropServices.In] string _RequesUrl
        )
        {
            System.String uri = _RequesUrl;
            System.Net.WebRequest webrequest = System.Net.WebRequest.Create(uri);
            System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)webrequest;
            httpWebRequest.Method = TALDETORWebRequestConstants.getAction;
            httpWebRequest.KeepAlive = Convert.ToBoolean(true);
            httpWebRequest.ContentType = TALDETORWebRequestConstants.contentTypeApplicationJson;
             
            return httpWebRequest;
        }
        
        /// <summary>
        /// Throws an X++ error with the status name and description when the status is outside
        /// 200–299. For example, status 404 gives the name NotFound.
        /// </summary>
        protected virtual void validateResponse(
            [System.Runtime.InteropServices.In] System.Net.HttpWebResponse _webResponse
        )
        { 
            System.Net.HttpStatusCode statusCode;
            int statusValue;
            string statusAsString;
            string statusDescription;

            statusCode = _webResponse.StatusCode;
            statusValue = System.Convert.ToInt32(statusCode);

            if (statusValue < 200 || statusValue > 299)
            {
                statusAsString =  statusCode.ToString();
                statusDescription = _webResponse.StatusDescription;
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("TALDETOR", "TALDETOR0131"), new object[] { statusAsString, statusDescription })));
            }
        }
        
        private void setRequestUrl(
            [System.Runtime.InteropServices.In] string _path
        )
        {
            // Builds the URL as the directory base followed by _path. When the base does not end
            // in "/", a "?" is placed between them. When it does end in "/", _path follows the
            // slash directly.
            requestUrl = peppolParameters.PeppolDirectoryURL;
            if (!Global.strEndsWith(requestUrl, "/"))
            {
                requestUrl = requestUrl + "?";
            }
            requestUrl = requestUrl + _path;
        }

        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string getTaxRegistrationId(
            [System.Runtime.InteropServices.In] string _registrationId,
            [System.Runtime.InteropServices.In] bool _keepCountry,
            [System.Runtime.InteropServices.In] bool isDefaultParameterValueSpecified_1 = true
        )
        { 
            string regId;
            
            // The call in checkCustomerPeppolActive passes false here, so the caller's
            // _keepCountry is used. Only a call that omits _keepCountry gets true.
            if (isDefaultParameterValueSpecified_1)
            {
                _keepCountry = true;
            }
            // Normalization lowercases first, so the prefix removals below match any letter case.
            regId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Strlwr(_registrationId), "TaxRegistrationNumber");
            _registrationId = EdtHelper.GetEdtStringTruncated(_registrationId, "TaxRegistrationNumber");
            
            // Strips the tva, vat and btw markers wherever they occur, not only at the start.
            regId = EdtHelper.GetEdtStringTruncated(Global.strReplace(regId, "tva", ""), "TaxRegistrationNumber");
            regId = EdtHelper.GetEdtStringTruncated(Global.strReplace(regId, "vat", ""), "TaxRegistrationNumber");
            regId = EdtHelper.GetEdtStringTruncated(Global.strReplace(regId, "btw", ""), "TaxRegistrationNumber");
            regId = EdtHelper.GetEdtStringTruncated(Global.strReplace(regId, "btw", ""), "TaxRegistrationNumber");
            
            // StrAlpha keeps only letters and digits. For example, "be 0123.456.789" becomes
            // "be0123456789".
            regId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.StrAlpha(regId), "TaxRegistrationNumber");
            
            // With _keepCountry false, every "be" is removed, so "be0123456789" becomes
            // "0123456789".
            if (!_keepCountry)
            {
                regId = EdtHelper.GetEdtStringTruncated(Global.strReplace(regId, "be", ""), "TaxRegistrationNumber");
            }
            return regId;
        }
    }
}
