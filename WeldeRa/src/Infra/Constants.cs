namespace WeldeRa.Infra.Constants
{
    /// <summary>
    /// Cloud environments. The client has base URLs for DEV, INT, TST and PRD; GLOBAL and BFF are
    /// the names the program uses, and the client answers them with "Cloud environment unknown".
    /// </summary>
    public enum CloudEnvironment
    {
        DEV,
        INT,
        TST,
        PRD,
        GLOBAL,
        BFF
    }

    /// <summary>
    /// Which client id, scopes and base URLs NornetixCloudAPI.SetApi selects.
    /// </summary>
    public enum ApiType
    {
        USER,
        USER_APIM,
        INSTALLER,
        INSTALLER_APIM
    }

    /// <summary>
    /// The service a request goes to: registration (users, gateways, companies), system (firmware
    /// and box service) or the installer app (projects).
    /// </summary>
    public enum NornetixApi
    {
        REGISTRATION,
        DUCOSYSTEM,
        INSTALLER
    }

    /// <summary>
    /// How GetStringResponseAsync sends the body of a request.
    /// </summary>
    public enum BodyType
    {
        none,
        raw_json,
        formData,
        binary
    }

    /// <summary>
    /// Kind of an uploaded project file; the member name is sent as the mediaType query value.
    /// </summary>
    public enum MediaType
    {
        DntFileJson,
        DntFileWin,
        DriverCommandLog
    }

    /// <summary>
    /// Installer role of a user. ELECTRICIAN and VENTILATIONINSTALLER count as verified in the
    /// main window; Admin and Pro may register devices with an upload. NONE is a user without role.
    /// </summary>
    public enum InstallerRole
    {
        NONE,
        ELECTRICIAN,
        VENTILATIONINSTALLER,
        Admin,
        Pro
    }

    /// <summary>
    /// Global role of a user (the "globalrole" claim of the access token). Every role but NONE
    /// opens the service options.
    /// </summary>
    public enum GlobalRoleInstaller
    {
        NONE,
        CLOUDADMIN,
        ADMIN,
        SERVICEENGINEER,
        INTERN
    }
}
