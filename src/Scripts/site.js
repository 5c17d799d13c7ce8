// The screens' shared script: plain JavaScript, no library.
function $(id) { return document.getElementById(id); }

// Posts fields as a form to a JSON action and hands the answer to done.
function post(url, data, done) {
    var parts = [];
    for (var key in data) {
        if (data[key] !== null && data[key] !== undefined) {
            parts.push(encodeURIComponent(key) + "=" + encodeURIComponent(data[key]));
        }
    }
    var xhr = new XMLHttpRequest();
    xhr.open("POST", url, true);
    xhr.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
    xhr.onload = function () {
        var result;
        try { result = JSON.parse(xhr.responseText); }
        catch (e) {
            // An ended session is sent to the login page, which comes back with status 200; a
            // failed action answers another status and the user stays on the screen, signed in.
            if (xhr.status == 200) { window.location = "/Home/Login"; }
            else { $("msg").textContent = "This could not be done (error " + xhr.status + "). Please check the values entered."; }
            return;
        }
        showStatus(result);
        if (done) { done(result); }
    };
    xhr.send(parts.join("&"));
}

// Shows an action's Status text when its StatusId is not 1, and clears it otherwise.
function showStatus(result) {
    $("msg").innerHTML = "";
    if (result && result.StatusId !== undefined && result.StatusId != 1) {
        $("msg").textContent = result.Status;
    }
}

// "/Date(ms)/" as dd/MM/yyyy, and as hh:mm tt.
function pad(n) { return (n < 10 ? "0" : "") + n; }
function toDate(value) {
    var m = /\/Date\((-?\d+)\)\//.exec(value || "");
    return m ? new Date(parseInt(m[1], 10)) : null;
}
function jsonDate(value) {
    var d = toDate(value);
    return d ? pad(d.getDate()) + "/" + pad(d.getMonth() + 1) + "/" + d.getFullYear() : (value || "");
}
function jsonTime(value) {
    var d = toDate(value);
    if (!d) { return value || ""; }
    var h = d.getHours() % 12;
    return pad(h === 0 ? 12 : h) + ":" + pad(d.getMinutes()) + " " + (d.getHours() < 12 ? "AM" : "PM");
}
function text(value) { return value === null || value === undefined ? "" : String(value).replace(/&/g, "&amp;").replace(/</g, "&lt;"); }

// Fills a select with items, keeping a first empty choice when blank is given.
function fillSelect(select, items, valueKey, textKey, blank) {
    select.innerHTML = blank === undefined ? "" : "<option value=\"\">" + text(blank) + "</option>";
    for (var i = 0; i < (items || []).length; i++) {
        select.innerHTML += "<option value=\"" + text(items[i][valueKey]) + "\">" + text(items[i][textKey]) + "</option>";
    }
}

// Posts ReportType to an export action as a plain form, so the browser saves the file it answers.
function exportTo(url, reportType) {
    var form = document.createElement("form");
    form.method = "post";
    form.action = url;
    form.innerHTML = "<input type=\"hidden\" name=\"ReportType\" value=\"" + text(reportType) + "\" />";
    document.body.appendChild(form);
    form.submit();
}

// Table rows of text cells, one per item, from the given keys ("/Date(ms)/" values shown as dates).
function tableRows(items, keys) {
    var html = "";
    for (var i = 0; i < (items || []).length; i++) {
        html += "<tr>";
        for (var k = 0; k < keys.length; k++) {
            var v = items[i][keys[k]];
            html += "<td>" + text(toDate(v) ? jsonDate(v) : v) + "</td>";
        }
        html += "</tr>";
    }
    return html;
}
