namespace DALVOTEC.Super.PaymentGateway
{
    /// <summary>
    /// The payment gateway a school takes fees through, as the portal numbers it.
    /// </summary>
    public enum PGType
    {
        PayFastGateWay = 0,
        AggrePayGateway = 1
    }
}
