<%@ WebHandler Language="C#" Class="LightSwitchApplication.Web.GetProfile" %>
