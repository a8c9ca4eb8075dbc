namespace GARTEDOR.RPC {
/// <summary>
///  Class BillTypeRequest
/// </summary>
[GARTEDOR.MOD.JavaClass("GARTEDOR.RPC.BillTypeRequest")]
internal class BillTypeRequest : Request {
}
}
