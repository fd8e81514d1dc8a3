namespace Fentaza.IAP
{
    ///- None: Just purchase without validation
    ///- Local: Verify with the public key (GooglePlay only)
    ///- Online: Verify by calling server api (IOS and GooglePlay)
    public enum ValidationMode
    {
        /// <summary>
        /// None is 0, so an unset field of this type means no validation.
        /// </summary>
        None,
        Local,
        Online
    }
}
