<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Site.Master" Inherits="elvaFen.dashboard" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Dashboard</h2>
    <div class="box"><div>Total visits</div><div class="number" id="total_visits"><%= total_visits %></div></div>
    <div class="box"><div>Visits this week</div><div class="number" id="week_visits"><%= week_visits %></div></div>
    <div class="box"><div>Upcoming visits</div><div class="number" id="future_visits"><%= future_visits %></div></div>
    <h3>Visits this month</h3>
    <canvas id="visitsChart" width="900" height="260"></canvas>
    <h3>Next visits</h3>
    <ul class="todo" id="first_five_visits"><%= first_five_visits %></ul>
    <script>
        // Bars per day of the month; the y axis runs to <%= highest_text %> in steps of <%= stepsize %>.
        (function () {
            var labels = <%= ChartLabels ?? "[]" %>, data = <%= ChartData1 ?? "[]" %>, highest = <%= highest %>, step = <%= stepsize %>;
            var c = document.getElementById('visitsChart'), g = c.getContext('2d');
            var left = 30, bottom = c.height - 20, h = bottom - 10, w = (c.width - left) / Math.max(labels.length, 1);
            g.font = '10px sans-serif'; g.fillStyle = '#333';
            for (var y = 0; y <= highest; y += step) { var py = bottom - h * y / highest; g.fillText(y, 2, py + 3); g.fillRect(left, py, c.width - left, 0.3); }
            for (var i = 0; i < labels.length; i++) {
                g.fillStyle = '#3c8dbc'; g.fillRect(left + i * w + 2, bottom - h * data[i] / highest, w - 4, h * data[i] / highest);
                g.fillStyle = '#333'; g.fillText(labels[i], left + i * w + 2, c.height - 5);
            }
        })();
    </script>
</asp:Content>
