/*
 * Turns an object into text through an NVelocity template stored as an embedded resource. On each
 * call, transferXML creates and initialises a new engine and exposes the object to the template as
 * dataMap. It then reads the template text with Path, evaluates it into a StringWriter and returns
 * that writer's contents.
 */
using System;
using System.IO;
using System.Reflection;
using NVelocity;
using NVelocity.App;

namespace transfer.com.solviria.transfer.utils
{
    public class XmlUtil
    {
        /// <summary>
        /// 通过模板和传入的数据实现xml的转换
        /// </summary>
        /// <param name="templatePath">模板的路径</param>
        /// <param name="dataMap">数据的内存</param>
        /// <returns></returns>
        public static string transferXML(string templatePath, Object dataMap)
        {
            //初始化数据
            VelocityEngine velocityEngine = new VelocityEngine();
            velocityEngine.Init();
            VelocityContext context = new VelocityContext();
            context.Put("dataMap", dataMap);
            //通过context的上下文，用字符串流来写xml
            StringWriter writer = new StringWriter();

            // vt模板文件应该为嵌入式资源
            string templatePath1 = Path(templatePath);
            //根据流和模板生成xml
            velocityEngine.Evaluate(context, writer, "", templatePath1);
            string strValue = writer.GetStringBuilder().ToString();
            //返回值
            return strValue;

        }
        /// <summary>
        /// Returns the template's contents, not a path; an unknown resource name gives a null
        /// stream, and the StreamReader constructor throws.
        /// </summary>
        public static string Path(string templatePath)
        {
            var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(templatePath);
            StreamReader sr = new StreamReader(stream);
            string pwd = sr.ReadToEnd();

            return pwd;
        }
    }
}
