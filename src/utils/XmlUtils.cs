/*
 * Does the same steps as XmlUtil under another method name. TrantransferXML builds a fresh
 * NVelocity engine per call, puts the object in the context as dataMap, loads the template text
 * from an embedded resource through Path and returns the evaluated output.
 */
using NVelocity;
using NVelocity.App;
using System;
using System.IO;

namespace transfer.com.solviria.transfer.utils
{
    public class XmlUtils
    {
        /// <summary>
        /// 通过模板和传入的数据实现xml的转换
        /// </summary>
        /// <param name="templatePath">模板的路径</param>
        /// <param name="dataMap">数据的内存</param>
        /// <returns></returns>
        public static string TrantransferXML(string templatePath, Object dataMap)
        {
            //初始化数据
            VelocityEngine velocityEngine = new VelocityEngine();
            velocityEngine.Init();
            VelocityContext context = new VelocityContext();
            // Templates reach the object only through this key, so renaming it changes the name
            // they must refer to.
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
        /// Reads the whole resource and returns its text; a missing resource throws from the
        /// StreamReader constructor.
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
