/// <summary>
///  YAM_Sock: the socket link of YAMWIN; YAM only makes one.
/// </summary>
class YAM_Sock
{
}
