<%@ WebHandler Language="C#" Class="LightSwitchApplication.Web.ValidateUser" %>
