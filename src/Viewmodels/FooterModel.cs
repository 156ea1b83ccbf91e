using Medusa.Settings;

namespace Medusa.Viewmodels
{
    /// <summary>
    /// The error code and transaction shown under every dialog.
    /// </summary>
    internal class FooterModel
    {
        private readonly Options _options;

        public FooterModel(Options options)
        {
            _options = options;
        }

        /// <summary>
        /// The 2.0 error as its key=value string, else the name of the 1.0 error, else empty.
        /// </summary>
        public string ErrorCode
        {
            get {
                var errorOptions = _options.ErrorOptions;
                if (errorOptions.ErrorId20 != null)
                    return errorOptions.ErrorId20.AsUri();
                if (errorOptions.ErrorId10 != null)
                    return errorOptions.ErrorId10.ToString();
                return string.Empty;
            }
        }

        public string TransactionID => _options.TransactionID;
    }
}
