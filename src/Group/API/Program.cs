/*
 * Starts an ASP.NET Core app with a single POST route that dispatches by reflection. It finds a
 * service interface by name, picks a method by name and argument count, converts each JSON array
 * element to its parameter type, and calls the instance resolved from the request's own service
 * scope. The return value is written back as JSON. AddServices must register every interface the
 * route can reach, or the lookup by DI fails at call time.
 */
using System;
using System.Linq;
using System.Reflection;
using EVDARIA.Group.Application.Configuration;
using EVDARIA.Group.Core.DataAccess;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVDARIA.Group.API
{
    /// <summary>
    /// The API's start: every service registered by RegisterApplicationService answers
    /// POST /api/{service}/{method}, the body being the JSON array of the method's arguments.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            AddServices(builder.Services);
            WebApplication app = builder.Build();
            app.MapPost("/api/{service}/{method}", async (string service, string method, HttpContext context) =>
            {
                // The route segment itself must end in Service and equal the interface name minus
                // its leading I, and the interface's namespace must end in .ServiceInterface. For
                // example, TripExpenseVoucherPrintService looks for
                // ITripExpenseVoucherPrintService. Only types in Program's own assembly are
                // searched.
                Type serviceInterface = typeof(Program).Assembly.GetTypes().FirstOrDefault(type => type.IsInterface && type.Name == "I" + service && service.EndsWith("Service") && type.Namespace.EndsWith(".ServiceInterface"));
                if (serviceInterface == null)
                {
                    return Results.NotFound();
                }
                // The body is read only after the service is found. If it is not a JSON array,
                // JArray.Parse throws.
                JArray arguments = JArray.Parse(await new System.IO.StreamReader(context.Request.Body).ReadToEndAsync());
                // Methods are told apart only by parameter count, so between two overloads with
                // the same count, the first one GetMethods returns is used.
                MethodInfo serviceMethod = serviceInterface.GetMethods().FirstOrDefault(m => m.Name == method && m.GetParameters().Length == arguments.Count);
                if (serviceMethod == null)
                {
                    return Results.NotFound();
                }
                // Arguments bind by position: element i becomes parameter i through Newtonsoft's
                // ToObject. A key that does not match a property name, ignoring case, is left
                // unbound.
                object[] values = serviceMethod.GetParameters().Select((parameter, i) => arguments[i].ToObject(parameter.ParameterType)).ToArray();
                // GetRequiredService throws if the interface has no registration, and any
                // exception the method throws arrives wrapped in a TargetInvocationException.
                object result = serviceMethod.Invoke(context.RequestServices.GetRequiredService(serviceInterface), values);
                // The result is serialized with default Newtonsoft settings, so a null return is
                // sent as the text null.
                return Results.Content(JsonConvert.SerializeObject(result), "application/json");
            });
            app.Run();
        }

        /// <summary>
        /// The registrations of the API, which the tests make too.
        /// </summary>
        public static void AddServices(IServiceCollection services)
        {
            services.RegisterApplicationService();
            // With a scoped lifetime, everything resolved within one request shares a single
            // UnitOfWork, and each request gets a new one.
            services.AddScoped<IUnitOfWork, UnitOfWork>();
        }
    }
}
