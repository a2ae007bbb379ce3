// Stand-in for LightSwitch's data-service endpoint, in its plainest form, for every data source of the app:
//   GET    /<DataSource>.svc/<EntitySet or query>?<argument>=...   the results as JSON (byte[] as base64)
//   POST   /<DataSource>.svc/<EntitySet>                         adds an entity from form fields (a byte[] from a file)
//   POST or PUT /<DataSource>.svc/<EntitySet>(<Id>)              changes the fields sent
//   DELETE /<DataSource>.svc/<EntitySet>(<Id>)                   deletes the entity
// Each change ends in the data service's SaveChanges; validation errors answer 400 with their messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Server;

namespace Microsoft.LightSwitch.ServerGenerated
{
    /// <summary>
    /// LightSwitch serves its data services as OData endpoints. This handler instead reads plain
    /// form posts and query-string arguments and answers plain JSON. It takes no OData query
    /// options such as $filter or $top, and any other failure answers 500 with the exception's
    /// message.
    /// </summary>
    public sealed class DataServiceHandler : IHttpHandler
    {
        private static readonly Regex Address = new Regex(@"/(\w+)\.svc/(\w+)(?:\((\d+)\))?$");

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            Match address = Address.Match(context.Request.FilePath + context.Request.PathInfo);
            using (IServerApplicationContext application = ServerApplicationFactory.Current.CreateContext())
            {
                object workspace = application.GetType().GetProperty("DataWorkspace").GetValue(application, null);
                PropertyInfo source = address.Success ? workspace.GetType().GetProperty(address.Groups[1].Value) : null;
                DataService dataService = source == null ? null : (DataService)source.GetValue(workspace, null);
                PropertyInfo set = dataService == null ? null : dataService.GetType().GetProperty(address.Groups[2].Value);
                MethodInfo query = dataService == null ? null : dataService.GetType().GetMethod(address.Groups[2].Value);
                try
                {
                    object result;
                    if (context.Request.HttpMethod == "GET" && !address.Groups[3].Success && (set != null || query != null))
                    {
                        result = set != null ? Invoke(set.GetValue(dataService, null), "GetQuery")
                            : query.Invoke(dataService, query.GetParameters().Select(p => Convert(context.Request.QueryString[p.Name], p.ParameterType)).ToArray());
                    }
                    else if (context.Request.HttpMethod != "GET" && set != null && (result = Find(set.GetValue(dataService, null), address.Groups[3])) != null)
                    {
                        IEntityObject entity = (IEntityObject)result;
                        if (context.Request.HttpMethod == "DELETE")
                        {
                            dataService.Source.Delete(entity.Details.Implementation);
                            result = null;
                        }
                        else
                        {
                            Change(entity, context.Request);
                        }
                        dataService.SaveChanges();
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                        return;
                    }
                    context.Response.ContentType = "application/json";
                    context.Response.Write(new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(Json(result)));
                }
                catch (Exception e)
                {
                    ValidationException validation = (e.InnerException ?? e) as ValidationException;
                    context.Response.StatusCode = validation != null ? 400 : 500;
                    context.Response.Write((e.InnerException ?? e).Message);
                }
            }
        }

        private static object Invoke(object target, string method)
        {
            return target.GetType().GetMethod(method).Invoke(target, null);
        }

        /// <summary>A new entity of the set, or the one with the Id; null when there is none.</summary>
        private static object Find(object entitySet, Group id)
        {
            return !id.Success ? Invoke(entitySet, "AddNew") : ((IEnumerable)Invoke(entitySet, "GetQuery")).Cast<object>()
                .FirstOrDefault(e => e.GetType().GetProperty("Id").GetValue(e, null).ToString() == id.Value);
        }

        /// <summary>Sets the entity's properties from the form fields and uploaded files of their names.</summary>
        private static void Change(IEntityObject entity, HttpRequest request)
        {
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                HttpPostedFile file = request.Files[property.Name];
                if (file != null)
                {
                    MemoryStream bytes = new MemoryStream();
                    file.InputStream.CopyTo(bytes);
                    property.SetValue(entity, bytes.ToArray(), null);
                }
                else if (request.Form[property.Name] != null)
                {
                    property.SetValue(entity, Convert(request.Form[property.Name], property.PropertyType), null);
                }
            }
        }

        private static object Convert(string value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            return string.IsNullOrEmpty(value) && target != typeof(string) ? null : System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>Entities as dictionaries of their properties, byte[] as base64.</summary>
        private static object Json(object result)
        {
            if (result is IEnumerable)
            {
                return ((IEnumerable)result).Cast<object>().Select(Json).ToList();
            }
            return result == null ? null : result.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .ToDictionary(p => p.Name, p => p.GetValue(result, null) is byte[] ? System.Convert.ToBase64String((byte[])p.GetValue(result, null)) : p.GetValue(result, null));
        }
    }
}
