// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.Communication.PipeChannel: one connection between the designer and its tool over a named pipe in byte mode. Each frame is a 4-byte length and a JSON object: a call {Id, Name, Args} or its answer {Id, Result} / {Id, Error}. Both sides call and answer on the same pipe; incoming calls run off the reader thread.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DevExpress.XtraReports.Design.VSCore.Communication
{
    public class PipeChannel : IDisposable
    {
        static readonly JsonSerializer serializer = JsonSerializer.CreateDefault();
        readonly Stream stream;
        readonly object target;
        readonly object writeLock = new object();
        readonly ConcurrentDictionary<int, TaskCompletionSource<JToken>> pending = new ConcurrentDictionary<int, TaskCompletionSource<JToken>>();
        int lastId;
        volatile bool closed;

        public event EventHandler Closed;

        /// <summary>Serves the calls that arrive on the stream with the public methods of target (by name and argument count).</summary>
        public PipeChannel(Stream stream, object target)
        {
            this.stream = stream;
            this.target = target;
            new Thread(ReadLoop) { IsBackground = true, Name = "PipeChannel reader" }.Start();
        }

        public bool IsClosed => closed;

        public async Task<T> CallAsync<T>(string name, params object[] args)
        {
            JToken result = await CallAsync(name, args).ConfigureAwait(false);
            if (result == null || result.Type == JTokenType.Null)
                return default(T);
            if (typeof(T) == typeof(Stream))
                return (T)(object)new MemoryStream(result.ToObject<byte[]>());
            return result.ToObject<T>(serializer);
        }

        public Task<JToken> CallAsync(string name, params object[] args)
        {
            int id = Interlocked.Increment(ref lastId);
            var answer = new TaskCompletionSource<JToken>(TaskCreationOptions.RunContinuationsAsynchronously);
            pending[id] = answer;
            try
            {
                if (closed)
                    throw new IOException("The pipe is closed.");
                Send(new JObject { ["Id"] = id, ["Name"] = name, ["Args"] = JArray.FromObject(args ?? new object[0], serializer) });
            }
            catch (Exception e)
            {
                pending.TryRemove(id, out _);
                answer.TrySetException(e);
            }
            return answer.Task;
        }

        void Send(JObject message)
        {
            byte[] body = Encoding.UTF8.GetBytes(message.ToString(Formatting.None));
            lock (writeLock)
            {
                stream.Write(BitConverter.GetBytes(body.Length), 0, 4);
                stream.Write(body, 0, body.Length);
                stream.Flush();
            }
        }

        byte[] Read(int count)
        {
            var buffer = new byte[count];
            for (int done = 0; done < count;)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                    throw new EndOfStreamException();
                done += n;
            }
            return buffer;
        }

        void ReadLoop()
        {
            try
            {
                while (true)
                {
                    int length = BitConverter.ToInt32(Read(4), 0);
                    JObject message = JObject.Parse(Encoding.UTF8.GetString(Read(length)));
                    if (message["Name"] != null)
                        Task.Run(() => Serve(message));
                    else if (pending.TryRemove((int)message["Id"], out var answer))
                    {
                        if (message["Error"] != null)
                            answer.TrySetException(new Exception((string)message["Error"]));
                        else
                            answer.TrySetResult(message["Result"]);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                closed = true;
                foreach (int id in pending.Keys.ToArray())
                    if (pending.TryRemove(id, out var answer))
                        answer.TrySetException(new IOException("The pipe is closed."));
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        async Task Serve(JObject call)
        {
            var reply = new JObject { ["Id"] = call["Id"] };
            try
            {
                string name = (string)call["Name"];
                var args = (JArray)call["Args"];
                MethodInfo method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Count)
                    ?? throw new MissingMethodException(target.GetType().Name, name);
                object[] values = method.GetParameters().Select((p, i) => args[i].ToObject(p.ParameterType, serializer)).ToArray();
                object result = method.Invoke(target, values);
                if (result is Task task)
                {
                    await task.ConfigureAwait(false);
                    result = method.ReturnType.IsGenericType ? method.ReturnType.GetProperty("Result").GetValue(task) : null;
                }
                if (result is Stream resultStream)
                {
                    var copy = new MemoryStream();
                    resultStream.CopyTo(copy);
                    result = copy.ToArray();
                }
                reply["Result"] = result == null ? JValue.CreateNull() : JToken.FromObject(result, serializer);
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                reply["Error"] = e.Message;
            }
            try { Send(reply); } catch (Exception) { }
        }

        public void Dispose()
        {
            stream.Dispose();
        }
    }
}
