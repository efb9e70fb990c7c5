/*
 * Wraps the default Windows point-of-service magnetic stripe reader. Initialize looks the device
 * up once and caches it in _reader. EnableReader then claims it on first use, subscribes to bank
 * card data and release requests, and enables it. Both objects are kept in fields so repeated
 * calls reuse them, and Initialize must finish before EnableReader because claiming reads _reader.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Devices.PointOfService;

namespace FlexiTouchLibrary {
    public sealed class CardReader {
        private MagneticStripeReader _reader;
        private ClaimedMagneticStripeReader _claimedReader;
        public async Task<MagneticStripeReader> Initialize()
        {
            await this.CreateDefaultMagneticStripeReaderObject();
            return this._reader;
        }

        public async Task EnableReader()
        {
            if (this._claimedReader == null)
            {
                await this.ClaimReader();
            }

            // If the claim came back null, enabling is skipped and no error is raised.
            if (this._claimedReader != null)
            {
                await this._claimedReader.EnableAsync();
            }
        }

        private void OnCardDataReceived(ClaimedMagneticStripeReader sender, MagneticStripeReaderBankCardDataReceivedEventArgs args)
        {
            var track3 = args.Report.Track3.Data.ToArray();
            // Takes 9 characters from offset 20 of the track text decoded as UTF-8 and inserts a
            // hyphen after the sixth, so 123456789 becomes 123456-789.
            var gitCardId = System.Text.Encoding.UTF8.GetString(track3).Substring(20, 9).Insert(6, "-");
        }

        private void OnReleaseDeviceRequested(object sender, ClaimedMagneticStripeReader e)
        {
            // Keeps this claim when another client asks for the device.
            e.RetainDevice();
        }

        private async Task<bool> ClaimReader()
        {
            if (this._claimedReader == null)
            {
                this._claimedReader = await this._reader.ClaimReaderAsync();
                if (this._claimedReader != null)
                {
                    this._claimedReader.BankCardDataReceived += OnCardDataReceived;
                    this._claimedReader.ReleaseDeviceRequested += OnReleaseDeviceRequested;
                }
            }
            return this._claimedReader != null;
        }

        private async Task CreateDefaultMagneticStripeReaderObject()
        {
            if (this._reader == null)
            {
                this._reader = await MagneticStripeReader.GetDefaultAsync();
            }
        }
    }
}
