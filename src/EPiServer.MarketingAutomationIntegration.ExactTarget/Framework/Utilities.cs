/*
 * Static helpers that read and write a named cookie on the current HTTP context. Both depend on
 * HttpContext.Current: outside a request the read returns null and the write does nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;

namespace EPiServer.MarketingAutomationIntegration.ExactTarget.Framework
{
    [ExcludeFromCodeCoverage]
    public class Utilities
    {
        public static string GetTrackingCookie(string cookieName)
        {
            // For example, on a background thread with no request, the result is null before any
            // cookie lookup.
            if (HttpContext.Current == null || HttpContext.Current.Request == null)
            {
                return null;
            }
            var cookie = HttpContext.Current.Request.Cookies[cookieName];
            // An empty cookie value is treated the same as a missing cookie.
            if (cookie != null && !string.IsNullOrEmpty(cookie.Value))
            {
                return cookie.Value;
            }
            return null;
        }

        public static void UpsertTrackingCookie(string cookieName, object value)
        {
            // A null value, or one whose ToString is empty, leaves all cookies unchanged.
            if (HttpContext.Current != null && HttpContext.Current.Request != null && value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                // The incoming request cookie decides whether the response updates an existing
                // cookie or adds a new one.
                var cookie = HttpContext.Current.Request.Cookies[cookieName];
                if (cookie != null)
                {
                    // A request cookie carries no expiry, so the re-sent cookie gets the same
                    // one-year lifetime as a new one.
                    cookie.Value = value.ToString();
                    cookie.Expires = DateTime.Now.AddYears(1);
                    // Set replaces any response cookie of the same name, so repeated upserts in
                    // one request leave one cookie.
                    HttpContext.Current.Response.Cookies.Set(cookie);
                }
                else
                {
                    var newCookie = new HttpCookie(cookieName)
                    {
                        Value = value.ToString(),
                        Expires = DateTime.Now.AddYears(1)
                    };
                    // Add is used when the browser sent no cookie with this name.
                    HttpContext.Current.Response.Cookies.Add(newCookie);
                }
            }
        }
    }
}
