namespace WeldeRa.BusinessObjects
{
    /// <summary>
    /// Reply of the token endpoint (password or refresh-token grant). expires_in is in seconds.
    /// </summary>
    public class Token
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
    }
}
