/*
 * Wraps a FeatureState in a nested, serializable class tied to an owning DetailedInfo, so that its
 * string form is readable capability text instead of the base class's default. The public
 * constructor passes the feature state to the base constructor and stores the owner. A second
 * constructor rebuilds the object from serialization data through the base class.
 */
namespace com.zenmetix.apps.scom
{
    public partial class DetailedInfo
    {
        [global::System.Serializable]
        [global::IKVM.Attributes.InnerClassAttribute((global::System.String)null, global::IKVM.Attributes.Modifiers.Private)]
        [global::IKVM.Attributes.SourceFileAttribute("DetailedInfo.java")]
        internal sealed class FeaturedCapability : global::devmgr.versioned.symbol.FeatureState
        {
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Final)]
            internal global::com.zenmetix.apps.scom.DetailedInfo owner;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 191, 89, 103, 103 })]
            public FeaturedCapability(global::com.zenmetix.apps.scom.DetailedInfo owner, global::devmgr.versioned.symbol.FeatureState featureState) : base(featureState)
            {
                this.owner = owner;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(8149)]
            public override global::System.String toString()
            {
                // Takes the integer value of the base class's capability and lets JALUtil turn it
                // into display text, so any caller of toString gets that text.
                return global::com.zenmetix.apps.scom.JALUtil.getCapabilityDisplayString(this.getCapability().getValue());
            }

            [global::IKVM.Attributes.HideFromJavaAttribute]
            protected FeaturedCapability(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        }
    }
}
