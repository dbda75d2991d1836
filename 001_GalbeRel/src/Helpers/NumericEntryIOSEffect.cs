namespace GalbeRel.Helpers
{
    /// <summary>
    /// The numeric keyboard's Done bar on iOS, resolved by name; where no platform effect is
    /// registered it does nothing.
    /// </summary>
    public class NumericEntryIOSEffect : RoutingEffect
    {
        public NumericEntryIOSEffect() : base("dalvira.NumericEntryIOSEffect")
        {
        }
    }
}
