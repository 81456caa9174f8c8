// Stand-in for the host's propEnums namespace: property types.
namespace propEnums
{
    public enum PropertyType { Undefined, Fraction, Angular, Empirical, UPSCALING, PROP_PROCESS_NET_GROSS, PROP_PROCESS_POROSITY }
}
