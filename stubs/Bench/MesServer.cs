// Stand-in for the factory MES and SPC web services the station posts JSON to: GH MES check-in
// (ReqData FTYPE 1), check-out (FTYPE 2), IoT status (GASTStatus FTYPE 8), process/segment query
// (CodeMes), the SPC check (CheckSpcApi) and the pre-processing check-pass (MES_CheckPassOut).
// Requests are told apart by their JSON shape, so every URL path on the prefix serves them all.
// It keeps what was sent per barcode (status reports per equipment) in memory and computes each
// answer from those records. GH MES/SPC replies are {"result":"OK"|"NG","msg",...,"obj","工序"};
// the check-pass reply is {"Result":"1"|"0","Message"}.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bench
{
    public class MesServer : IDisposable
    {
        public const string CheckInType = "1", CheckOutType = "2", StatusType = "8";

        private class Visit
        {
            public string Station, Kind, Result, Segment;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private readonly Dictionary<string, List<Visit>> visits = new Dictionary<string, List<Visit>>();
        private readonly Dictionary<string, List<string>> statuses = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, List<Dictionary<string, double>>> spc = new Dictionary<string, List<Dictionary<string, double>>>();

        public static MesServer Start(string prefix)
        {
            var server = new MesServer();
            server.listener.Prefixes.Add(prefix);
            server.listener.Start();
            new Thread(server.Serve) { IsBackground = true, Name = "MES " + prefix }.Start();
            return server;
        }

        public void Stop()
        {
            listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string reply;
                    try
                    {
                        lock (gate)
                        {
                            reply = Answer(JObject.Parse(body));
                        }
                    }
                    catch (Exception ex) when (ex is JsonException || ex is ArgumentException || ex is InvalidCastException)
                    {
                        reply = Reply("NG", "请求格式错误: " + ex.Message);
                    }
                    Console.WriteLine("MES " + context.Request.Url.AbsolutePath + " " + body + " -> " + reply);
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception ex) when (ex is IOException || ex is HttpListenerException || ex is ObjectDisposedException)
                {
                    // the client went away
                }
            }
        }

        private string Answer(JObject request)
        {
            if (request["ListControlItem"] != null)
            {
                return SpcCheck(request);
            }
            if (request["LotSN"] != null)
            {
                return CheckPass(request);
            }
            if (request["FTYPE"] != null)
            {
                JToken fdata = request["FDATA"];
                JObject data = fdata != null && fdata.Type == JTokenType.String ? JObject.Parse((string)fdata) : fdata as JObject;
                if (data == null)
                {
                    return Reply("NG", "FDATA为空");
                }
                string type = (string)request["FTYPE"];
                if (type == CheckInType)
                {
                    return CheckIn(data);
                }
                if (type == CheckOutType)
                {
                    return CheckOut(data);
                }
                if (type == StatusType)
                {
                    return Status(data);
                }
                return Reply("NG", "未知的FTYPE: " + type);
            }
            if (request["FSN"] != null)
            {
                return Process((string)request["FSN"]);
            }
            return Reply("NG", "无法识别的请求");
        }

        private List<Visit> VisitsOf(string code)
        {
            List<Visit> list;
            if (!visits.TryGetValue(code, out list))
            {
                visits[code] = list = new List<Visit>();
            }
            return list;
        }

        private bool PassedAt(string code, string station)
        {
            return VisitsOf(code).Any(v => v.Station == station && v.Kind == "出站" && v.Result == "PASS");
        }

        private string CheckIn(JObject data)
        {
            string code = (string)data["FSN"] ?? "", station = (string)data["FSTATIONID"] ?? "";
            if (code == "")
            {
                return Reply("NG", "进站失败：条码为空");
            }
            if (PassedAt(code, station))
            {
                return Reply("NG", "进站失败：条码" + code + "已在工位" + station + "PASS过站", null, station);
            }
            List<Visit> list = VisitsOf(code);
            list.Add(new Visit { Station = station, Kind = "进站", Segment = (string)data["Segment"] });
            int n = list.Count(v => v.Station == station && v.Kind == "进站");
            return Reply("OK", "进站成功：条码" + code + "，工位" + station + "，第" + n + "次进站", null, station);
        }

        private string CheckOut(JObject data)
        {
            string code = (string)data["FSN"] ?? "", station = (string)data["FSTATIONID"] ?? "", result = (string)data["FRESULT"] ?? "";
            if (code == "")
            {
                return Reply("NG", "出站失败：条码为空");
            }
            if (result != "PASS" && result != "FAIL")
            {
                return Reply("NG", "出站失败：测试结果应为PASS或FAIL，收到'" + result + "'", null, station);
            }
            if (result == "PASS" && PassedAt(code, station))
            {
                return Reply("NG", "出站失败：条码" + code + "已在工位" + station + "PASS出站，不能重复出站", null, station);
            }
            List<Visit> list = VisitsOf(code);
            Visit last = list.LastOrDefault(v => v.Station == station);
            if (last == null || last.Kind != "进站")
            {
                return Reply("NG", "出站失败：条码" + code + "未在工位" + station + "进站", null, station);
            }
            list.Add(new Visit { Station = station, Kind = "出站", Result = result, Segment = (string)data["Segment"] });
            return Reply("OK", "出站成功：条码" + code + "，工位" + station + "，结果" + result + "，测试时间" + (string)data["FTIME"] + "s", null, station);
        }

        private string Status(JObject data)
        {
            string equipment = (string)data["FEQNO"] ?? "", status = (string)data["FSTATUS"] ?? "";
            if (status == "")
            {
                return Reply("NG", "状态上报失败：FSTATUS为空");
            }
            List<string> list;
            if (!statuses.TryGetValue(equipment, out list))
            {
                statuses[equipment] = list = new List<string>();
            }
            list.Add(status);
            return Reply("OK", "设备" + equipment + "状态[" + status + "]已记录，第" + list.Count + "次上报，其中" + status + list.Count(s => s == status) + "次");
        }

        private string Process(string code)
        {
            List<Visit> list;
            if (!visits.TryGetValue(code ?? "", out list) || list.Count == 0)
            {
                return Reply("NG", "条码" + code + "无过站记录");
            }
            Visit last = list[list.Count - 1];
            Visit reported = list.LastOrDefault(v => v.Segment != null);
            string segment = reported == null ? "" : reported.Segment;
            return Reply("OK", "条码" + code + "当前工序" + last.Station + "(" + last.Kind + (last.Result ?? "") + ")，段别" + segment,
                new JObject { ["Segment"] = segment }, last.Station);
        }

        private string SpcCheck(JObject request)
        {
            string code = (string)request["Barcode"] ?? "";
            var values = new Dictionary<string, double>();
            foreach (JToken item in request["ListControlItem"] as JArray ?? new JArray())
            {
                string name = (string)item["Name"], text = (string)item["Value"];
                double value;
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    return Reply("NG", "SPC数据项" + name + "的值'" + text + "'不是数字");
                }
                values[name] = value;
            }
            if (values.Count == 0)
            {
                return Reply("NG", "SPC没有数据项");
            }
            List<Dictionary<string, double>> list;
            if (!spc.TryGetValue(code, out list))
            {
                spc[code] = list = new List<Dictionary<string, double>>();
            }
            list.Add(values);
            string means = string.Join("，", values.Keys.Select(name =>
                name + "均值" + list.Where(r => r.ContainsKey(name)).Average(r => r[name]).ToString("0.###", CultureInfo.InvariantCulture)));
            return Reply("OK", "SPC已记录：条码" + code + "第" + list.Count + "组，" + means);
        }

        private string CheckPass(JObject request)
        {
            var items = new Dictionary<string, string>();
            foreach (JToken item in request["Item"] as JArray ?? new JArray())
            {
                items[(string)item["ParameterName"] ?? ""] = (string)item["ParameterValue"];
            }
            var faults = new List<string>();
            int judged = 0;
            foreach (string name in items.Keys.Where(k => items.ContainsKey(k + "最大值") && items.ContainsKey(k + "最小值")))
            {
                judged++;
                double value, max, min;
                if (!Number(items[name], out value) || !Number(items[name + "最大值"], out max) || !Number(items[name + "最小值"], out min))
                {
                    faults.Add(name + "或其限值不是数字");
                }
                else if (value < min || value > max)
                {
                    faults.Add(name + items[name] + "超出[" + items[name + "最小值"] + "," + items[name + "最大值"] + "]");
                }
            }
            string code = (string)request["LotSN"] ?? "";
            if (code == "")
            {
                faults.Add("条码为空");
            }
            if (judged == 0)
            {
                faults.Add("没有带限值的测量值");
            }
            bool ok = faults.Count == 0;
            return JsonConvert.SerializeObject(new { Result = ok ? "1" : "0", Message = ok ? "过站成功：条码" + code + "，" + judged + "项测量值在限值内" : "过站失败：" + string.Join("；", faults) });
        }

        private static bool Number(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private static string Reply(string result, string msg, JObject obj = null, string process = null)
        {
            return JsonConvert.SerializeObject(new { result, msg, obj, 工序 = process });
        }
    }
}
