using System;
using System.Linq.Expressions;

namespace PublicTool.HeplerClass
{
    public static class TypeConvert
    {
        /// <summary>
        /// The name of the member the lambda reads: o => o.language gives "language".
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            if (body.NodeType == ExpressionType.Convert)
                body = ((UnaryExpression)body).Operand;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
