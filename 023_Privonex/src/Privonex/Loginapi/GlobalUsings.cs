// The HTTP library's request head is built with it (027) under its first namespace.
global using RequestHead = Privonex.sogouapi.HttpRequest.RequestHead;
// The sign-in post header of the account APIs stands once, in Lanmeniaapi; the Baidu account requests post the same header.
global using LoginApiPosHeader = Privonex.Loginapi.Lanmeniaapi.LoginApiPosHeader;
