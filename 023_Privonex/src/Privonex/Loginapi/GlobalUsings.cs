// The HTTP library's request head is built with it (027) under its first namespace.
global using RequestHead = Privonex.sogouapi.HttpRequest.RequestHead;
