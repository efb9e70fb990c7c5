/*
 * Lazily creates one shared FlexiWebServiceClient on first access and reuses it afterwards.
 */
using FlexiTouchLibrary.se.ralnoren.www;

namespace FlexiTouchLibrary {
    public sealed class ProxyClass {

        private static FlexiWebServiceClient _webService;
        public static FlexiWebServiceClient WebService => _webService ?? (_webService = new FlexiWebServiceClient());

    }
}
