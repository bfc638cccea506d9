/*
 * Exposes string-in, string-out entry points that take a JSON WelsaVanRequest, run it through the
 * shared Handler and return a serialised WelsaVanResult. InitServices only opens the requested
 * services, GetResult opens them and runs their calls, and CloseServices disposes the handler.
 * Each entry point turns a handler exception into Success false with the innermost message, then
 * forces a garbage collection. GetAllMessageInfo builds these messages and the error texts in
 * Handler and the services as well.
 */
using System;
using System.Text;
using System.Windows.Forms;
using WelsaVan.Models.WrapperModels;
using WelsaVan.Services;
using Newtonsoft.Json;

namespace WelsaVan.Handler
{
    public static class HandlerCalls
    {
        public static string InitServices(string wrapperRequestJSON)
        {
            // Deserialisation is outside the try, so malformed JSON throws to the caller instead
            // of coming back as a result; JSON "null" gives null and the dereference below is
            // caught.
            WelsaVanRequest wrapperRequest = JsonConvert.DeserializeObject<WelsaVanRequest>(wrapperRequestJSON);
            WelsaVanResult wrapperResult = new WelsaVanResult();
            try
            {
                _handler.InitHandler(wrapperRequest.ServiceSettings);
                wrapperResult.ServicesResults = _handler.InitServices(wrapperRequest.ServiceRequests);
                // Handler.InitServices returns a list whenever it returns, so Success is false
                // only through the catch; per-service failures show up only inside
                // ServicesResults.
                wrapperResult.Success = wrapperResult.ServicesResults != null;
            }
            catch (Exception e)
            {
                wrapperResult.ErrorMessage = GetAllMessageInfo(e);
                wrapperResult.Success = false;
            }
            finally
            {
                GC.KeepAlive(_handler);
                GC.Collect();
            }

            return JsonConvert.SerializeObject(wrapperResult);
        }

        /// <summary>
        /// A static initialiser runs before any method here first uses the field, so its place
        /// after InitServices does not matter; the field is never reassigned.
        /// </summary>
        private static Handler _handler = Handler.Instance;

        public static string GetResult(string wrapperRequestJSON)
        {
            WelsaVanRequest wrapperRequest = JsonConvert.DeserializeObject<WelsaVanRequest>(wrapperRequestJSON);
            WelsaVanResult wrapperResult = new WelsaVanResult();
            try
            {
                _handler.InitHandler(wrapperRequest.ServiceSettings);
                // Same flow as InitServices, but each service also runs its calls.
                wrapperResult.ServicesResults = _handler.ProcessRequests(wrapperRequest.ServiceRequests);
                wrapperResult.Success = wrapperResult.ServicesResults != null;
            }
            catch (Exception e)
            {
                wrapperResult.ErrorMessage = GetAllMessageInfo(e);
                wrapperResult.Success = false;
            }
            finally
            {
                GC.Collect();
            }

            return JsonConvert.SerializeObject(wrapperResult);
        }

        public static string CloseServices()
        {
            WelsaVanResult wrapperResult = new WelsaVanResult();
            try
            {
                // After this the field still refers to the same Handler; a later InitServices or
                // GetResult stores settings again through InitHandler.
                _handler?.Dispose();
                wrapperResult.Success = true;
            }
            catch (Exception e)
            {
                wrapperResult.ErrorMessage = GetAllMessageInfo(e);
                wrapperResult.Success = false;
            }
            finally
            {
                GC.Collect();
            }

            return JsonConvert.SerializeObject(wrapperResult);
        }

        /// <summary>
        /// Encodes the text with the system default encoding, converts those bytes to UTF-8 and
        /// decodes them as UTF-8. Any exception, including one from null input, shows a message box
        /// and returns null.
        /// </summary>
        public static string ConvertToUTF8String(string input)
        {
            string result = null;
            try
            {
                Encoding srcEncoding = Encoding.Default;
                byte[] bytes = srcEncoding.GetBytes(input);
                byte[] converted = Encoding.Convert(srcEncoding, Encoding.UTF8, bytes);
                // Sizing the array by the exact character count keeps trailing null characters out
                // of the string.
                var UTF8Chars = new char[Encoding.UTF8.GetCharCount(converted, 0, converted.Length)];
                Encoding.UTF8.GetChars(converted, 0, converted.Length, UTF8Chars, 0);
                result = new string(UTF8Chars);
            }
            catch (Exception e)
            {
                MessageBox.Show("Encoding Failed " + GetAllMessageInfo(e));
            }

            return result;
        }

        /// <summary>
        /// Follows the InnerException chain and returns only the innermost message. Example: an
        /// exception "A" wrapping one with message "B" returns "B"; a null message becomes "".
        /// </summary>
        public static string GetAllMessageInfo(this Exception e)
        {
            if (e.InnerException != null)
            {
                return GetAllMessageInfo(e.InnerException) ?? "";
            }
            else
            {
                return e.Message ?? "";
            }
        }
    }
}
