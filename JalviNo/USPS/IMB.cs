using System;
using JalviNo.String;

namespace JalviNo.USPS
{
    /// <summary>
    /// This class represents a USPS Intelligent Mail Barcode, or Intelligent 4-State (4-CB) barcode.
    /// Unassigned properties return an empty string.
    /// </summary>
    public class IMB
    { // Class for easy creation of a USPS IMB and derived data values.
        #region NestedEnumeratedTypes

        /// <summary>
        /// Object data assignment state enumerator.
        /// </summary>
        [Flags]
        private enum IMBState
        {
            imbEmpty = 0,
            imbBarcodeID = 1,
            imbServiceID = (1 << 1),
            imbMailerID = (1 << 2),
            imbSerialNbr = (1 << 3),
            imbZipCode = (1 << 4),
            /// <summary>
            /// The payload is readable only when all five parts are set.
            /// </summary>
            imbPayload = imbBarcodeID | imbServiceID | imbMailerID | imbSerialNbr | imbZipCode,
            imbMailpieceID = imbMailerID | imbSerialNbr,
            imbTrackingCode = imbBarcodeID | imbServiceID | imbMailpieceID,
            imbRoutingCode = imbZipCode
        }

        #endregion NestedEnumeratedTypes

        #region AttributeAndPropertyDeclarations

        /// <summary>
        /// Mailpiece tracking code and routing code combined, as specified by USPS, 
        /// to form the complete IMB payload.
        /// </summary>
        public string Payload
        {
            set { SetPayload(value); }
            get { return GetPayload(); }
        }

        /// <summary>
        /// 20 Digit mailpiece tracking code comprised of the following:
        /// <para/>BarcodeID+ServiceID+MailerID+SerialNbr
        /// </summary>
        public string TrackingCode
        {
            set { SetTrackingCode(value); }
            get { return GetTrackingCode(); }
        }

        /// <summary>
        /// ZIP Code to be encoded in the barcode
        /// </summary>
        public string RoutingCode
        {
            set { SetRoutingCode(value); }
            get { return GetRoutingCode(); }
        }

        /// <summary>
        /// Two digit manufacturer specified identifier
        /// </summary>
        public string BarcodeID
        {
            set { SetBarcodeID(value); }
            get { return GetBarcodeID(); }
        }

        /// <summary>
        /// Three digit manufacturer specified service identifier
        /// </summary>
        public string ServiceID
        {
            set { SetServiceID(value); }
            get { return GetServiceID(); }
        }

        /// <summary>
        /// Six or nine digit manufacturer assigned identifier specified by USPS
        /// </summary>
        public string MailerID
        {
            set { SetMailerID(value); }
            get { return GetMailerID(); }
        }

        /// <summary>
        /// Serial number, left-filled with '0' (zeros) to complete the 15 digit mailpiece ID.
        /// </summary>
        public string SerialNbr
        {
            set { SetSerialNbr(value); }
            get { return GetSerialNbr(); }
        }

        /// <summary>
        /// Five digit ZIP Code plus 4 digit ZIP+4.
        /// </summary>
        public string ZipCode
        {
            set { SetRoutingCode(value); }
            get { return GetRoutingCode(); }
        }

        /// <summary>
        /// SerialNbr property as a signed 4-byte integer.
        /// </summary>
        public int SerialNbrAsInt
        {
            set { SetSerialNbrAsInt(value); }
            get { return GetSerialNbrAsInt(); }
        }

        #endregion AttributeAndPropertyDeclarations

        #region AttributeAndPropertyMethods

        /// <summary>
        /// Returns Payload property value
        /// </summary>
        private string GetPayload()
        {
            // Gives an empty string unless every part is set, even when some are assigned.
            if ((_state & IMBState.imbPayload) == IMBState.imbPayload)
                return _barcodeID + _serviceID + _mailerID + _serialNbr + _routingCode;
            else
                return string.Empty;
        }

        /// <summary>
        /// Sets Payload property value
        /// </summary>
        private void SetPayload(string payload)
        {
            // Null or empty clears the whole object instead of raising an error.
            if (string.IsNullOrEmpty(payload))
            {
                Clear();
                return;
            }

            // On any failure everything is cleared, so a half-parsed payload never remains.
            _state = IMBState.imbEmpty;
            try
            {
                if (payload.Length >= TrackingCodeLen)
                {
                    // The first 20 characters form the tracking code and the rest is the ZIP code,
                    // which can be 0, 5, 9 or 11 digits; a 31-character payload carries an
                    // 11-digit routing code.
                    SetTrackingCode(payload.Substring(0, TrackingCodeLen));
                    SetRoutingCode(payload.Substring(TrackingCodeLen));
                }
                else
                    throw new Exception("Invalid Intelligent Mail Barcode data payload - too short.");
            }
            catch
            {
                Clear();
                throw;
            }
        }

        /// <summary>
        /// Returns TrackingCode property value
        /// </summary>
        private string GetTrackingCode()
        {
            if ((_state & IMBState.imbTrackingCode) == IMBState.imbTrackingCode)
                return _barcodeID + _serviceID + _mailerID + _serialNbr;
            else
                return string.Empty;
        }

        /// <summary>
        /// Sets TrackingCode property value
        /// </summary>
        private void SetTrackingCode(string trackingCode)
        {
            // The old tracking parts are cleared first, so a failed set leaves no tracking data
            // rather than the old value.
            ClearTrackingCode();

            if (string.IsNullOrEmpty(trackingCode))
                return;

            if (trackingCode.Length != TrackingCodeLen)
                throw new Exception("Invalid Intelligent Mail Barcode tracking code - improper length.");

            try
            {
                SetBarcodeID(trackingCode.Substring(BarcodeIDPos, BarcodeIDLen));
                SetServiceID(trackingCode.Substring(ServiceIDPos, ServiceIDLen));
                // A mailer ID that starts with '9' has 9 digits, otherwise 6; the serial number
                // then takes the remaining 6 or 9 digits of the 15.
                var mailerIDLen = trackingCode[MailerIDPos] == '9' ? 9 : 6;
                SetMailerID(trackingCode.Substring(MailerIDPos, mailerIDLen));
                // The mailer ID must be set before the serial number, because the serial length
                // depends on it.
                SetSerialNbr(trackingCode.Substring(MailerIDPos + mailerIDLen));
            }
            catch
            {
                ClearTrackingCode();
                throw;
            }
        }

        /// <summary>
        /// Returns RoutingCode property value
        /// </summary>
        private string GetRoutingCode()
        {
            if ((_state & IMBState.imbZipCode) == IMBState.imbZipCode)
                return _routingCode;
            else
                return string.Empty;
        }

        /// <summary>
        /// Sets RoutingCode property value
        /// </summary>
        private void SetRoutingCode(string routingCode)
        {
            ClearRoutingCode();

            // Null clears the routing code, while an empty string is accepted as a valid, empty
            // ZIP code.
            if (routingCode == null)
                return;

            // Trailing spaces are removed, so "12345    " is kept as "12345".
            routingCode = routingCode.TrimEnd();
            if (!IsZipCode(routingCode))
                throw new Exception("Invalid Intelligent Mail Barcode routing code (ZIP Code) value.");

            _state |= IMBState.imbZipCode;
            _routingCode = routingCode;
        }

        /// <summary>
        /// Returns BarcodeID property value
        /// </summary>
        private string GetBarcodeID()
        {
            return (_state & IMBState.imbBarcodeID) != IMBState.imbEmpty ? _barcodeID : string.Empty;
        }

        /// <summary>
        /// Sets BarcodeID property value
        /// </summary>
        private void SetBarcodeID(string barcodeID)
        {
            ClearBarcodeID();

            if (string.IsNullOrEmpty(barcodeID))
                return;

            if (IsBarcodeID(barcodeID))
            {
                _barcodeID = barcodeID;
                _state |= IMBState.imbBarcodeID;
            }
            else
                throw new Exception("Invalid Intelligent Mail Barcode barcode ID value.");
        }

        /// <summary>
        /// Returns ServiceID property value
        /// </summary>
        private string GetServiceID()
        {
            return (_state & IMBState.imbServiceID) != IMBState.imbEmpty ? _serviceID : string.Empty;
        }

        /// <summary>
        /// Sets ServiceID property value
        /// </summary>
        private void SetServiceID(string serviceID)
        {
            ClearServiceID();

            if (string.IsNullOrEmpty(serviceID))
                return;

            if (IsServiceID(serviceID))
            {
                _serviceID = serviceID;
                _state |= IMBState.imbServiceID;
            }
            else
                throw new Exception("Invalid Intelligent Mail Barcode service ID value.");
        }

        /// <summary>
        /// Returns MailerID property value
        /// </summary>
        private string GetMailerID()
        {
            return (_state & IMBState.imbMailerID) != IMBState.imbEmpty ? _mailerID : string.Empty;
        }

        /// <summary>
        /// Sets MailerID property value
        /// </summary>
        private void SetMailerID(string mailerID)
        {
            // The previous length is captured before clearing, so a change between 6 and 9 digits
            // can drop a serial padded to the old width.
            int oldLen = _mailerID != null ? _mailerID.Length : 0;

            ClearMailerID();

            if (string.IsNullOrEmpty(mailerID))
                return;

            if (IsMailerID(mailerID))
            {
                if (mailerID.Length != oldLen)
                    ClearSerialNbr();
                _mailerID = mailerID;
                _state |= IMBState.imbMailerID;
            }
            else
            {
                // An invalid mailer ID also drops the serial number, since it can no longer be
                // matched to a mailer ID.
                ClearSerialNbr();
                throw new Exception("Invalid Intelligent Mail Barcode mailer ID value.");
            }
        }

        /// <summary>
        /// Returns SerialNbr property value
        /// </summary>
        private string GetSerialNbr()
        {
            return (_state & IMBState.imbSerialNbr) != IMBState.imbEmpty ? _serialNbr : string.Empty;
        }

        /// <summary>
        /// Sets SerialNbr property value
        /// </summary>
        private void SetSerialNbr(string serialNbr)
        {
            ClearSerialNbr();

            if (string.IsNullOrEmpty(serialNbr))
                return;

            if ((_state & IMBState.imbMailerID) == IMBState.imbEmpty)
                throw new Exception("IMB mailer ID must be assigned prior to assigning mailpiece serial number.");

            if (IsSerialNbr(serialNbr))
            {
                // The serial fills the 15-digit mailpiece ID: 9 digits after a 6-digit mailer ID
                // and 6 after a 9-digit one. For example, "42" becomes "000000042".
                int strLen = MailpieceIDLen - _mailerID.Length;

                if (serialNbr.Length > strLen)
                    throw new Exception("IMB serial number is too large.");

                _serialNbr = serialNbr.PadLeft(strLen, '0');
                _state |= IMBState.imbSerialNbr;
            }
            else
            {
                ClearSerialNbr();
                throw new Exception("Invalid Intelligent Mail Barcode serial number value.");
            }
        }

        /// <summary>
        /// Returns SerialNbrAsInt property
        /// </summary>
        private int GetSerialNbrAsInt()
        {
            // int.Parse always succeeds here, because a serial has at most 9 digits.
            if ((_state & IMBState.imbSerialNbr) != IMBState.imbEmpty)
                return int.Parse(_serialNbr);
            else
                return 0;
        }

        /// <summary>
        /// Sets SerialNbrAsInt property
        /// </summary>
        /// <param name="intSerialNbr"></param>
        private void SetSerialNbrAsInt(int intSerialNbr)
        {
            ClearSerialNbr();

            if ((_state & IMBState.imbMailerID) == IMBState.imbEmpty)
                throw new Exception("IMB mailer ID must be assigned prior to assigning mailpiece serial number.");

            if (intSerialNbr < 0)
                throw new Exception("Invalid Intelligent Mail Barcode serial number value.");

            // A negative value was rejected above, so the text holds only digits.
            string nbrStr = intSerialNbr.ToString();

            if (IsSerialNbr(nbrStr))
            {
                int strLen = MailpieceIDLen - _mailerID.Length;

                if (nbrStr.Length > strLen)
                    throw new Exception("IMB serial number is too large.");

                _serialNbr = nbrStr.PadLeft(strLen, '0');
                _state |= IMBState.imbSerialNbr;
            }
            else
                throw new Exception("Invalid Intelligent Mail Barcode serial number value.");
        }

        /// <summary>
        /// Clears the data property of the IMB object
        /// </summary>
        private void Clear()
        {
            _state = IMBState.imbEmpty;
            _barcodeID = null;
            _serviceID = null;
            _mailerID = null;
            _serialNbr = null;
            _routingCode = null;
        }

        /// <summary>
        /// Clears the tracking code data fields
        /// </summary>
        private void ClearTrackingCode()
        {
            _state &= ~IMBState.imbTrackingCode;
            _barcodeID = null;
            _serviceID = null;
            _mailerID = null;
            _serialNbr = null;
        }

        /// <summary>
        /// Clears the routing code data field
        /// </summary>
        private void ClearRoutingCode()
        {
            _state &= ~IMBState.imbRoutingCode;
            _routingCode = null;
        }

        /// <summary>
        /// Clears the barcode ID data field
        /// </summary>
        private void ClearBarcodeID()
        {
            _state &= ~IMBState.imbBarcodeID;
            _barcodeID = null;
        }

        /// <summary>
        /// Clears the service ID data field
        /// </summary>
        private void ClearServiceID()
        {
            _state &= ~IMBState.imbServiceID;
            _serviceID = null;
        }

        /// <summary>
        /// Clears the mailer ID data field
        /// </summary>
        private void ClearMailerID()
        {
            _state &= ~IMBState.imbMailerID;
            _mailerID = null;
        }

        /// <summary>
        /// Clears the serial number data field
        /// </summary>
        private void ClearSerialNbr()
        {
            _state &= ~IMBState.imbSerialNbr;
            _serialNbr = null;
        }

        #endregion AttributeAndPropertyMethods

        #region Methods

        /// <summary>
        /// Tests value to see if it is a valid barcode ID.
        /// </summary>
        /// <param name="barcodeID"></param>
        /// <returns></returns>
        private static bool IsBarcodeID(string barcodeID)
        {
            // The second digit must be 0 to 4; "05" is rejected.
            return barcodeID.Length == BarcodeIDLen &&
                   StringTools.IsDigits(barcodeID) &&
                   barcodeID[1] >= '0' &&
                   barcodeID[1] <= '4';
        }

        /// <summary>
        /// Tests value to see if it is a valid service ID.
        /// </summary>
        /// <param name="serviceID"></param>
        /// <returns></returns>
        private static bool IsServiceID(string serviceID)
        {
            return serviceID.Length == ServiceIDLen && StringTools.IsDigits(serviceID);
        }

        /// <summary>
        /// Tests value to see if it is a valid mailer ID.
        /// </summary>
        /// <param name="mailerID"></param>
        /// <returns></returns>
        private static bool IsMailerID(string mailerID)
        {
            int mailerIDLen = mailerID.Length;

            if (mailerIDLen == 6)
                return mailerID[0] != '9' && StringTools.IsDigits(mailerID);
            else if (mailerIDLen == 9)
                return mailerID[0] == '9' && StringTools.IsDigits(mailerID);
            else
                return false;
        }

        /// <summary>
        /// Tests value to see if it is a valid serial number.
        /// </summary>
        /// <param name="serialNbr"></param>
        /// <returns></returns>
        private bool IsSerialNbr(string serialNbr)
        {
            // At most 9 digits are accepted here; the real limit set by the mailer ID length is
            // checked by the caller.
            if (serialNbr == string.Empty)
                return false;
            if (serialNbr.Length > 9 || !StringTools.IsDigits(serialNbr))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Test value to see if it is a valid ZIP Code
        /// </summary>
        /// <param name="zipCode"></param>
        /// <returns></returns>
        private static bool IsZipCode(string zipCode)
        {
            int len = zipCode.Length;

            // Accepts 0, 5, 9 or 11 digits; the empty string is a valid, empty routing code.
            if (len == RoutingCodeLen || len == 9 || len == 5)
                return StringTools.IsDigits(zipCode);
            else
                return len == 0;
        }

        #endregion Methods

        #region Declarations
        private IMBState _state;                                  // Data assigned states
        private string _barcodeID;                        // IMB service type ID code
        private string _serviceID;                        // IMB service ID code
        private string _mailerID;                         // USPS assigned mailer ID
        private string _serialNbr;                        // Mailer assigned serial number
        private string _routingCode;                      // Routing code (ZIP Code) assigned to payload.
        private const int BarcodeIDLen = 2;               // BarcodeID field length
        private const int ServiceIDLen = 3;               // ServiceID field length
        private const int MailpieceIDLen = 15;            // MailerID + SerialNbr field package length
        private const int BarcodeIDPos = 0;               // BarcodeID field position
        private const int ServiceIDPos = BarcodeIDPos + BarcodeIDLen;   // ServiceID field position
        private const int MailerIDPos = ServiceIDPos + ServiceIDLen;    // MailerID field position
        private const int MailpieceIDPos = MailerIDPos;   // MailerID + SerialNbr field package position
        /// <summary>
        /// 2 + 3 + 15 = 20 digits.
        /// </summary>
        private const int TrackingCodeLen = BarcodeIDLen + ServiceIDLen + MailpieceIDLen;   // Barcode assembly package length
        private const int RoutingCodeLen = 11;            // Length of the longest routing code.

        #endregion Declarations
    }
}
