namespace Pro.Custom.HttpRequest.Enum
{
    /// <summary>Content type names of the HTTP library; ServiceAccount.GetDynamicTime sends Text.</summary>
    internal enum ContentType
    {
        Text
    }
}
