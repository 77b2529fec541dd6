// Stand-in for the Encompass.INotify library (not available from any registry), written from its
// callers in FennoRen and Psspec: reading property names and values out of the callers' lambdas.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Encompass.INotify
{
    internal static class Names
    {
        /// <summary>The name of the member the lambda's body ends in, e.g. "Count" for () => this.Items.Count.</summary>
        internal static string Of(LambdaExpression lambda)
        {
            if (lambda == null)
                throw new ArgumentNullException("lambda");
            var member = Strip(lambda.Body) as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression must name a property: " + lambda, "lambda");
            return member.Member.Name;
        }

        /// <summary>
        /// The members read, in order, from <paramref name="owner"/> by a lambda such as
        /// () => this.Loads; null when the lambda starts from anything else.
        /// </summary>
        internal static MemberInfo[] Chain(LambdaExpression lambda, object owner)
        {
            var members = new System.Collections.Generic.List<MemberInfo>();
            var expression = Strip(lambda.Body);
            while (expression is MemberExpression)
            {
                var member = (MemberExpression)expression;
                members.Insert(0, member.Member);
                expression = Strip(member.Expression);
            }
            var root = expression as ConstantExpression;
            if (members.Count == 0 || root == null || !ReferenceEquals(root.Value, owner))
                return null;
            return members.ToArray();
        }

        /// <summary>Evaluates a member chain by reflection; anything else is compiled.</summary>
        internal static object Evaluate(Expression expression)
        {
            expression = Strip(expression);
            var constant = expression as ConstantExpression;
            if (constant != null)
                return constant.Value;
            var member = expression as MemberExpression;
            if (member != null)
            {
                object target = null;
                if (member.Expression != null)
                {
                    target = Evaluate(member.Expression);
                    if (target == null)
                        return null;
                }
                var property = member.Member as PropertyInfo;
                if (property != null)
                    return property.GetValue(target, null);
                return ((FieldInfo)member.Member).GetValue(target);
            }
            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }

        private static Expression Strip(Expression expression)
        {
            while (expression != null
                   && (expression.NodeType == ExpressionType.Convert
                       || expression.NodeType == ExpressionType.ConvertChecked
                       || expression.NodeType == ExpressionType.TypeAs
                       || expression.NodeType == ExpressionType.Quote))
                expression = ((UnaryExpression)expression).Operand;
            return expression;
        }
    }
}
