<%@ WebHandler Language="C#" Class="LightSwitchApplication.Web.GetUserDetails" %>
