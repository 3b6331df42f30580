/*
 * Turns a configured adaptor name into a new instance of the matching sending adaptor. Names must
 * match these constants exactly, case included; any other value, null included, gives null.
 */
namespace dk.dalvilix.sentinel.abonnement
{
    public class AfsendelsesAdaptorRegistry
    {
        public const string DenGodeUploadServiceAfsendelsesAdaptorName = "DenGodeUploadServiceAfsendelsesAdaptor";
        public const string FNUXFolderAfsendelsesAdapterName = "FNUXFolderAfsendelsesAdapter";
        public const string EVLETRO2LabPortalServiceAfsendelsesAdaptorName = "EVLETRO2LabPortalServiceAfsendelsesAdaptor";

        /// <summary>
        /// Creates a new instance on every call; nothing is cached, so callers must check for null.
        /// </summary>
        public static IAfsendelsesAdaptor GetAdaptor(string AfsendelsesAdaptor)
        {
            switch (AfsendelsesAdaptor)
            {
                case DenGodeUploadServiceAfsendelsesAdaptorName:
                    return new DenGodeUploadServiceAfsendelsesAdaptor();

                case FNUXFolderAfsendelsesAdapterName:
                    return new FNUXFolderAfsendelsesAdapter();

                case EVLETRO2LabPortalServiceAfsendelsesAdaptorName:
                    return new EVLETRO2LabPortalServiceAfsendelsesAdaptor();

                default:
                    return null;
            }
        }
    }
}
