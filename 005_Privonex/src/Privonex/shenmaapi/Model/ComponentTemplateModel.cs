/*
 * Serializable shapes for material templates: ComponentTemReturn wraps a list of ComponentTemplate
 * entries, each with a name, content and type codes.
 */
using System;
using System.Collections.Generic;

namespace Privonex.shenmaapi.Model
{
    /// <summary>
    /// 物料模板
    /// </summary>
    [Serializable]
    public class ComponentTemplate
    {
        public int componentType { get; set; }
        public int styleType { get; set; }
        public string templateContent { get; set; }
        public string templateName { get; set; }
        public string typeAndSubtype { get; set; }
    }

    /// <summary>
    /// 获取所有物料的ComponentTemModel
    /// </summary>
    [Serializable]
    public class ComponentTemReturn
    {
        /// <summary>
        /// No list is created here, so it stays null unless filled.
        /// </summary>
        public List<ComponentTemplate> componentTemplates { get; set; }
    }
}
